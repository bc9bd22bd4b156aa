/*
 * Each test drives the stub host frame by frame. It builds the run through Scenes.Build or adds a
 * single script, feeds input through Input or contacts through Host.Collide, and then checks
 * positions, tags, texts, saved values and Time. Input that is set before a Frame lasts only that
 * frame, because the host clears it when the frame ends. PlayerMovement.orientationVal,
 * PointChanger.distanceCount, PlayerColliderChecker.adCount and Advertisement.shown are static and
 * outlive a scene load, so the tests set them first or compare against a value read at their
 * start.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>The endless run, its crash and its pickups, in the scene the example builds.</summary>
public class EndlessRunTests : Fresh
{
    [Fact]
    public void TheCraftClimbsOnlyAfterTheStartButtonTurnsOnATapAndMeetsRowsOfBlocks()
    {
        // Thirty frames before the start button is pressed leave the craft at its built height of
        // 0.1 and the button showing.
        Host.Start(1, Scenes.Build);
        var game = Scenes.game;
        Host.Frames(30);
        Assert.Equal(0.1f, game.craft.transform.position.y);
        Assert.True(game.start.gameObject.activeSelf);

        // Pressing start hides the button. The next 90 frames are 1.5 s at timeScale 1, in which
        // the craft must climb 6.3 to 6.5 units while speedAmt rises above 1.01.
        game.movement.initialTouchChanger();
        Assert.False(game.start.gameObject.activeSelf);
        Host.Frames(90);
        float height = game.craft.transform.position.y - 0.1f;
        Assert.InRange(height, 6.3f, 6.5f);
        Assert.True(game.movement.speedAmt > 1.01f);
        // The distance text is the whole part of the height, so 6.4 shows "6". The camera stays
        // 2.9 to 3 above the craft, and up.x = -1 is still the 90 degree heading set when the
        // scene was built.
        Assert.Equal(((int)height).ToString(), game.distance.text);
        Assert.InRange(game.camera.transform.position.y - game.craft.transform.position.y, 2.9f, 3f);
        Assert.Equal(-1, game.craft.transform.up.x, 3);

        // One tap turns the craft upright. At this point exactly one row of two blocks is tagged
        // obstacle, and their x scales add up to 5.
        Tap();
        Assert.Equal(1, game.craft.transform.up.y, 3);
        var row = GameObject.FindGameObjectsWithTag("obstacle");
        Assert.Equal(2, row.Length);
        Assert.Equal(5, row[0].transform.localScale.x + row[1].transform.localScale.x, 3);
    }

    [Fact]
    public void TapsAndSpaceAlternateTheHeading()
    {
        var game = StartRun();
        // A tap leaves orientationVal false, and a Space press sets it true again, back to the
        // up.x = -1 heading. The key is added before the frame because the host clears keys when
        // the frame ends.
        Tap();
        Assert.False(PlayerMovement.orientationVal);
        Input.keysDown.Add(KeyCode.Space);
        Host.Frame();
        Assert.True(PlayerMovement.orientationVal);
        Assert.Equal(-1, game.craft.transform.up.x, 3);
    }

    [Fact]
    public void ATouchTapsAndOnlyALongMostlyUpwardDragIsASwipeUp()
    {
        var swipe = Add<Swipe>();
        // Each call puts a single touch in Input and runs one frame, so the swipe script sees one
        // touch per frame.
        bool Touch(TouchPhase phase, float x, float y)
        {
            Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, y) } };
            Host.Frame();
            return swipe.swipeUp;
        }
        // A touch that begins at the origin is a tap. Dragging to (50, 100), about 112 away, ends
        // the tap but is not yet a swipe up, while (60, 200), about 209 away, is one. Drags of
        // similar length to the right or straight down are not swipes up.
        Assert.False(Touch(TouchPhase.Began, 0, 0));
        Assert.True(swipe.tap);
        Assert.False(Touch(TouchPhase.Moved, 50, 100));
        Assert.False(swipe.tap);
        Assert.True(Touch(TouchPhase.Moved, 60, 200));
        Touch(TouchPhase.Began, 0, 0);
        Assert.False(Touch(TouchPhase.Moved, 200, 10));
        Touch(TouchPhase.Began, 0, 0);
        Assert.False(Touch(TouchPhase.Moved, 0, -200));
    }

    [Fact]
    public void TheShooterFiresABulletEachFrameDiagonallyToTheHeading()
    {
        // One frame of the built run fires one bullet at speed 30, 45 degrees up and to the left,
        // so each velocity component is 30/√2, about 21.21.
        Host.Start(1, Scenes.Build);
        Host.Frame();
        var bullet = Assert.Single(GameObject.FindGameObjectsWithTag("Bullets"));
        var velocity = bullet.GetComponent<Rigidbody>().velocity;
        Assert.Equal(-30 / Mathf.Sqrt(2), velocity.x, 3);
        Assert.Equal(30 / Mathf.Sqrt(2), velocity.y, 3);

        // Setting orientationVal to false mirrors the next bullet to the right. bullets[1] is the
        // newer bullet because the tag search keeps creation order.
        PlayerMovement.orientationVal = false;
        Host.Frame();
        var bullets = GameObject.FindGameObjectsWithTag("Bullets");
        Assert.Equal(2, bullets.Length);
        Assert.Equal(30 / Mathf.Sqrt(2), bullets[1].GetComponent<Rigidbody>().velocity.x, 3);
    }

    [Fact]
    public void ObstacleRowsCarryThePickupOfTheirRollInTheGapAndGoBelowEndPoint()
    {
        // The creator gets bare prefabs and an endPoint at y -10, and its Start runs in the first
        // frame. Raising highPoint by 4 before each of 60 frames must then yield 120 blocks, two
        // per row.
        var creator = Add<createObstacles>();
        creator.highPoint = new GameObject("highPoint");
        creator.endPoint = Tagged("endPoint", -10);
        creator.block = new GameObject("block");
        creator.pointBlock = new GameObject("point");
        creator.damage = new GameObject("damage");
        creator.spikes = new GameObject("spikes");
        creator.slowStuff = new GameObject("slowDown");
        Host.Frame();
        for (int row = 1; row <= 60; row++)
        {
            creator.highPoint.transform.position = new Vector3(0, 4 * row, 0);
            Host.Frame();
        }
        var blocks = GameObject.FindGameObjectsWithTag("obstacle");
        Assert.Equal(120, blocks.Length);
        // Across those rows, each pickup prefab must appear at least once under its tag: points,
        // damage for both damage and spikes, and SlowDown.
        foreach (var (tag, prefab) in new[] { ("points", "point"), ("damage", "damage"), ("damage", "spikes"), ("SlowDown", "slowDown") })
            Assert.Contains(GameObject.FindGameObjectsWithTag(tag), o => o.name == prefab + "(Clone)");
        foreach (var pickup in GameObject.FindGameObjectsWithTag("points").Concat(GameObject.FindGameObjectsWithTag("SlowDown")))
        {
            // A pickup is paired with the two blocks at its height, sorted left to right, and its
            // x must lie midway between their inner edges. For example, scales 2 and 3 give edges
            // at -1.586 and 0.879, so the pickup sits at -0.354.
            var pair = blocks.Where(b => b.transform.position.y == pickup.transform.position.y).OrderBy(b => b.transform.position.x).ToArray();
            float left = -3 + pair[0].transform.localScale.x / Mathf.Sqrt(2), right = 3 - pair[1].transform.localScale.x / Mathf.Sqrt(2);
            Assert.Equal((left + right) / 2, pickup.transform.position.x, 3);
        }

        // Moving endPoint to 100.5 must remove every block below it within two frames, leaving 70
        // blocks, that is 35 rows.
        creator.endPoint.transform.position = new Vector3(0, 100.5f, 0);
        Host.Frames(2);
        Assert.All(GameObject.FindGameObjectsWithTag("obstacle"), b => Assert.True(b.transform.position.y > 100));
        Assert.Equal(70, GameObject.FindGameObjectsWithTag("obstacle").Length);
    }

    [Fact]
    public void PickupsCountAndACrashBreaksTheCraftShakesTheCameraAndReturnsToTheMenu()
    {
        // Saved points start at 10, so the pickup shows as 1 on screen but raises the saved total
        // to 11.
        PlayerPrefs.SetInt("points", 10);
        var game = StartRun();
        Host.Frames(120);
        Host.Collide(game.craft, Tagged("points"));
        Assert.Equal("1", game.points.text);
        Assert.Equal(11, PlayerPrefs.GetInt("points"));

        // A SlowDown halves timeScale and fixedDeltaTime. At half speed, 235 frames are about 1.96
        // s and 245 frames about 2.04 s of scaled time, which brackets a return to full speed
        // about 2 s after the hit.
        Host.Collide(game.craft, Tagged("SlowDown"));
        Assert.Equal(0.5f, Time.timeScale);
        Assert.Equal(0.01f, Time.fixedDeltaTime);
        Host.Frames(235);
        Assert.Equal(0.5f, Time.timeScale);
        Host.Frames(10);
        Assert.Equal(1f, Time.timeScale);

        // A block hit must destroy the craft by the end of the next frame, leave 100 non-kinematic
        // tail pieces and shake the camera by at most 0.2 on each axis. It must also save the
        // whole part of movementHeight as the high score.
        int distance = (int)PlayerMovement.movementHeight;
        var rest = game.camera.transform.position;
        Host.Collide(game.craft, Tagged("obstacle"));
        Host.Frame();
        Assert.Null(GameObject.FindGameObjectWithTag("Player"));
        var debris = GameObject.FindGameObjectsWithTag("Untagged").Where(o => o.name == "tail(Clone)").ToArray();
        Assert.Equal(100, debris.Length);
        Assert.All(debris, d => Assert.False(d.GetComponent<Rigidbody>().isKinematic));
        var shake = game.camera.transform.position - rest;
        Assert.NotEqual(rest, game.camera.transform.position);
        Assert.InRange(Mathf.Abs(shake.x) + Mathf.Abs(shake.y), 0, 0.4f);
        Assert.Equal(distance, PlayerPrefs.GetInt("highScore"));

        // 116 frames after the hit, about 1.93 s, the run is still loaded; after 121 frames, about
        // 2.02 s, the menu is loaded.
        Host.Frames(115);
        Assert.Equal(1, Scene);
        Host.Frames(5);
        Assert.Equal(0, Scene);
    }

    [Fact]
    public void ACrashBelowTheBestKeepsTheHighScoreAndEveryEighthCrashTriesAnAd()
    {
        // With both the best score and distanceCount at 500, the crash must leave the high score
        // unchanged. adCount starts at 6, so the loop makes crashes seven and eight; together they
        // must show exactly one ad and leave the count at 0.
        PlayerPrefs.SetInt("highScore", 500);
        PointChanger.distanceCount = 500;
        PlayerColliderChecker.adCount = 6;
        int shown = Advertisement.shown;
        for (int crash = 7; crash <= 8; crash++)
        {
            var game = StartRun();
            Host.Frames(60);
            Host.Collide(game.craft, Tagged("damage"));
        }
        Assert.Equal(500, PlayerPrefs.GetInt("highScore"));
        Assert.Equal(shown + 1, Advertisement.shown);
        Assert.Equal(0, PlayerColliderChecker.adCount);
    }

    [Fact]
    public void TheCameraShakesNearItsPlaceForTheGivenTimeThenStops()
    {
        // Ten frames are about 0.17 s, inside the 0.5 s shake, so the camera is off its rest
        // position but within 0.2 on x and y. After 31 frames in all, about 0.52 s, the shake is
        // over and the last step puts the camera back exactly.
        var camera = Add<CameraShake>("camera");
        var rest = new Vector3(1, 2, 3);
        camera.transform.position = rest;
        camera.ShakeCamera(0.5f, 0.2f);
        Host.Frames(10);
        var offset = camera.transform.position - rest;
        Assert.NotEqual(rest, camera.transform.position);
        Assert.InRange(Mathf.Abs(offset.x), 0, 0.2f);
        Assert.InRange(Mathf.Abs(offset.y), 0, 0.2f);
        Host.Frames(21);
        Assert.Equal(rest, camera.transform.position);
    }

    [Fact]
    public void DestroyBulletsRemovesBulletsOutsideTheBand()
    {
        // The bullets at -1 and 11 lie outside the band from endPoint at 0 to highPoint at 10 and
        // are destroyed, so only the bullet at 5 remains.
        var cleaner = Add<destroyBullets>();
        cleaner.endPoint = Tagged("endPoint", 0);
        cleaner.highPoint = Tagged("highPoint", 10);
        Tagged("Bullets", -1);
        Tagged("Bullets", 5);
        Tagged("Bullets", 11);
        Host.Frame();
        Assert.Equal(5, Assert.Single(GameObject.FindGameObjectsWithTag("Bullets")).transform.position.y);
    }
}
