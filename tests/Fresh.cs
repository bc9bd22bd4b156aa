using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts keep static state, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test begins as a fresh start of the game: nothing saved, the scripts' shared values as at
/// launch, an empty scene and the same random numbers.
/// </summary>
public abstract class Fresh
{
    protected Fresh()
    {
        PlayerPrefs.DeleteAll();
        SoundManager.soundIsOn = true;
        PlayerMovement.orientationVal = true;
        PlayerMovement.movementHeight = 0;
        PlayerColliderChecker.pointCount = PlayerColliderChecker.distanceCount = PlayerColliderChecker.adCount = 0;
        adjustedPlayerCollider.pointCount = adjustedPlayerCollider.distanceCount = 0;
        PointChanger.pointCount = PointChanger.distanceCount = 0;
        selector.needToComplete = 1;
        ChooseColor.color = 1;
        UnityEngine.Random.InitState(1);
        Host.Start(0);
    }

    protected static int Scene => SceneManager.GetActiveScene().buildIndex;

    protected static T Add<T>(string name = "GameObject") where T : Component => new GameObject(name).AddComponent<T>();

    protected static GameObject Tagged(string tag, float y = 0)
    {
        var gameObject = new GameObject(tag) { tag = tag };
        gameObject.transform.position = new Vector3(0, y, 0);
        return gameObject;
    }

    /// <summary>The craft begins its run: the start button is pressed after the first frame.</summary>
    protected static Scenes.Game StartRun()
    {
        Host.Start(1, Scenes.Build);
        Host.Frame();
        Scenes.game.movement.initialTouchChanger();
        return Scenes.game;
    }

    protected static void Tap()
    {
        Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
        Host.Frames(2);
    }
}
