/*
 * Drives the level select screen, the fifteen level scenes, a level crash and the two level
 * obstacle creators through Host frames, then checks the build index and the saved values. The
 * helpers build components on bare objects and fill the numbered fields level1 to level15 by
 * reflection. A renamed field therefore makes GetField return null and throws at run time rather
 * than failing to compile. The asserts place level n at build index n + 4 and level select at 4,
 * and a Host.Frame follows each load or press so the change takes effect before the check.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Level select and level play.</summary>
public class LevelTests : Fresh
{
    /// <summary>
    /// Makes a selector and sets its fifteen level button fields by reflection. New buttons start
    /// active, so any button Shown reports hidden was switched off by the selector once a frame
    /// ran.
    /// </summary>
    static selector LevelSelect()
    {
        var screen = Add<selector>("levelSelect");
        for (int n = 1; n <= 15; n++)
            typeof(selector).GetField("level" + n).SetValue(screen, Add<Button>("level" + n));
        return screen;
    }

    /// <summary>
    /// Reads activeSelf of level1 to level15 in order, so index 0 of the result is level 1.
    /// </summary>
    static bool[] Shown(selector screen) => Enumerable.Range(1, 15)
        .Select(n => ((Button)typeof(selector).GetField("level" + n).GetValue(screen)).gameObject.activeSelf).ToArray();

    /// <summary>Plays level n until the craft reaches its end.</summary>
    static void FinishLevel(int n)
    {
        // Loads level n at build index n + 4 and puts the craft at y 49, one unit below the end
        // object at y 50.
        Host.Start(n + 4);
        var craft = Tagged("Player", 49);
        var end = new GameObject("end");
        end.transform.position = new Vector3(0, 50, 0);
        // Each level has its own ender class, found by the name level{n}ender in the selector's
        // assembly and added through the generic AddComponent. Its player field is then pointed at
        // the craft.
        var ender = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(typeof(selector).Assembly.GetType($"level{n}ender")).Invoke(end, null);
        ender.GetType().GetField("player").SetValue(ender, craft);
        // A frame with the craft still below the end must leave the level running.
        Host.Frame();
        Assert.Equal(n + 4, Scene);
        // Raising the craft to the end's height is expected to finish the level and load level
        // select at 4.
        craft.transform.position = new Vector3(0, 50, 0);
        Host.Frame();
        Assert.Equal(4, Scene);
    }

    [Fact]
    public void LevelSelectShowsTheFirstLevelToANewPlayerAndItsButtonsLoadTheLevels()
    {
        // With no saved lvl, the first frame is expected to store 1 and show only the first of the
        // fifteen buttons.
        var screen = LevelSelect();
        Host.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("lvl"));
        Assert.Equal(new[] { true }.Concat(Enumerable.Repeat(false, 14)), Shown(screen));
        for (int n = 1; n <= 15; n++)
        {
            // Each buttonN is called by name, and button n should load build index n + 4.
            typeof(selector).GetMethod("button" + n).Invoke(screen, null);
            Host.Frame();
            Assert.Equal(n + 4, Scene);
        }
        // backButton leads to index 0.
        screen.backButton();
        Host.Frame();
        Assert.Equal(0, Scene);
    }

    [Fact]
    public void LevelSelectShowsButtonsUpToTheSavedLevelAndAllOnceEveryLevelIsDone()
    {
        // A saved lvl of 5 shows buttons 1 to 5 and hides 6 to 15.
        PlayerPrefs.SetInt("lvl", 5);
        var screen = LevelSelect();
        Host.Frame();
        Assert.Equal(Enumerable.Range(1, 15).Select(n => n <= 5), Shown(screen));

        // A lvl of 16, one past the last level, shows every button. Index 4 is restarted first so
        // the second screen's buttons are checked on their own.
        PlayerPrefs.SetInt("lvl", 16);
        Host.Start(4);
        screen = LevelSelect();
        Host.Frame();
        Assert.All(Shown(screen), Assert.True);
    }

    [Fact]
    public void FinishingEachLevelUnlocksTheNextAndReturnsToLevelSelect()
    {
        for (int n = 1; n <= 15; n++)
        {
            // orientationVal is cleared before each level, so the assert afterwards shows what
            // that finish set: true only after levels 6 to 10.
            PlayerMovement.orientationVal = false;
            FinishLevel(n);
            // Each finish raises needToComplete and the saved lvl to n + 1; finishing level 3
            // leaves 4.
            Assert.Equal(n + 1, selector.needToComplete);
            Assert.Equal(n + 1, PlayerPrefs.GetInt("lvl"));
            Assert.Equal(n >= 6 && n <= 10, PlayerMovement.orientationVal);
        }
    }

    [Fact]
    public void ReplayingAnEarlierLevelNeverLowersTheUnlock()
    {
        PlayerPrefs.SetInt("lvl", 9);
        Host.Start(4);
        LevelSelect();
        Host.Frame();
        // Finishing level 3 alone would give 4, as the loop test shows. With lvl 9 saved and a
        // level select frame run first, both values stay at 9.
        FinishLevel(3);
        Assert.Equal(9, selector.needToComplete);
        Assert.Equal(9, PlayerPrefs.GetInt("lvl"));
    }

    [Fact]
    public void ALevelCrashReturnsToLevelSelectWithoutHighScoreOrAd()
    {
        PlayerPrefs.SetInt("points", 4);
        PlayerColliderChecker.adCount = 7;
        Host.Start(5);
        // The level scene at index 5 is assembled by hand. A camera holds PlayerMovement,
        // timeManager and CameraShake, and the craft tagged Player carries adjustedPlayerCollider
        // wired to that camera, the point text and a tail object.
        var camera = new GameObject("Main Camera");
        var movement = camera.AddComponent<PlayerMovement>();
        camera.AddComponent<timeManager>();
        camera.AddComponent<CameraShake>();
        movement.audio1 = camera.AddComponent<AudioSource>();
        movement.initialTouchBut = Add<Button>("start");
        movement.movement = Add<Text>("distance");
        movement.pointCounter = Add<Text>("points");
        var craft = movement.player = Tagged("Player");
        var checker = craft.AddComponent<adjustedPlayerCollider>();
        checker.camera1 = camera;
        checker.pointCounter = movement.pointCounter;
        checker.tailObj = new GameObject("tail");
        Host.Frame();

        // A points pickup shows 1 on the counter and adds one to the saved total, 4 to 5.
        Host.Collide(craft, Tagged("points"));
        Assert.Equal("1", movement.pointCounter.text);
        Assert.Equal(5, PlayerPrefs.GetInt("points"));
        // A SlowDown pickup sets Time.timeScale to 0.5.
        Host.Collide(craft, Tagged("SlowDown"));
        Assert.Equal(0.5f, Time.timeScale);
        Host.Frames(250);

        // A movementHeight of 25.5 is expected to give a distanceCount of 25, its whole part.
        PlayerMovement.movementHeight = 25.5f;
        Host.Collide(craft, Tagged("obstacle"));
        Host.Frame();
        // The crash removes the craft and leaves 100 tail clones. highScore stays 0 and adCount
        // stays at 7, and level select at 4 loads within 120 frames.
        Assert.Null(GameObject.FindGameObjectWithTag("Player"));
        Assert.Equal(100, GameObject.FindGameObjectsWithTag("Untagged").Count(o => o.name == "tail(Clone)"));
        Assert.Equal(25, adjustedPlayerCollider.distanceCount);
        Assert.Equal(0, PlayerPrefs.GetInt("highScore"));
        Assert.Equal(7, PlayerColliderChecker.adCount);
        Host.Frames(120);
        Assert.Equal(4, Scene);
    }

    [Fact]
    public void LevelObstacleCreatorsSpawnRowsAndAdjCreateObsAddsDamageOnEverySecondRowAboveThirty()
    {
        // The endPoint is placed 10 units below. Twelve climbing rows give 24 obstacles, two a
        // row, and no damage.
        var plain = Add<adjustedObstacleCreator>();
        plain.highPoint = new GameObject("highPoint");
        plain.endPoint = Tagged("endPoint", -10);
        plain.block = new GameObject("block");
        Climb(plain.highPoint);
        Assert.Equal(24, GameObject.FindGameObjectsWithTag("obstacle").Length);
        Assert.Empty(GameObject.FindGameObjectsWithTag("damage"));

        Host.Start(5);
        // adjCreateObs is expected to add damage as well. With rows at y 4 to 48, damage appears
        // only at 36 and 44, every second row above 30.
        var hazards = Add<adjCreateObs>();
        hazards.highPoint = new GameObject("highPoint");
        hazards.endPoint = Tagged("endPoint", -10);
        hazards.block = new GameObject("block");
        hazards.damage = new GameObject("damage");
        Climb(hazards.highPoint);
        Assert.Equal(24, GameObject.FindGameObjectsWithTag("obstacle").Length);
        Assert.Equal(new float[] { 36, 44 }, GameObject.FindGameObjectsWithTag("damage").Select(d => d.transform.position.y));
    }

    /// <summary>highPoint climbs four units a frame for twelve rows.</summary>
    static void Climb(GameObject highPoint)
    {
        // One frame at y 0 comes first, then the twelve rows at 4, 8 and so on up to 48.
        Host.Frame();
        for (int row = 1; row <= 12; row++)
        {
            highPoint.transform.position = new Vector3(0, 4 * row, 0);
            Host.Frame();
        }
    }
}
