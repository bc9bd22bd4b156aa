/*
 * Host.Start and every end-of-frame scene load call Build with the build index, and it replaces
 * Scenes.menu or Scenes.game with a holder of fresh references, so the example and the tests can
 * reach the new scene's objects and scripts. Build fills only one field per call. The other field
 * keeps references into the previous scene, whose objects the host has already removed, so their
 * transforms throw. An index other than 0 or 1 builds nothing.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part of a scene load: creates the objects and scripts of the menu (build index 0) and
/// of the endless run (build index 1) and wires them as the scenes hold them.
/// </summary>
public static class Scenes
{
    public class Menu
    {
        public MainMenuMover mover;
        public SoundManager sound;
        public TextMesh highScore, points;
        public GameObject crossBlock;
    }

    public class Game
    {
        public GameObject camera, craft, highPoint, endPoint;
        public PlayerMovement movement;
        public PlayerColliderChecker checker;
        public Swipe swipe;
        public Text distance, points;
        public Button start;
        public AudioSource audio;
    }

    public static Menu menu;
    public static Game game;

    public static void Build(int buildIndex)
    {
        if (buildIndex == 0) menu = BuildMenu();
        if (buildIndex == 1) game = BuildGame();
    }

    static Menu BuildMenu()
    {
        var menu = new Menu { highScore = Add<TextMesh>("highScore"), points = Add<TextMesh>("points"), crossBlock = new GameObject("crossBlock") };
        menu.highScore.text = menu.points.text = "0";
        menu.mover = Add<MainMenuMover>("menu");
        // The mover is handed the GameObjects that carry the two TextMesh components, not the
        // components themselves, and MainMenuInput is added to the mover's own object.
        menu.mover.distanceText = menu.highScore.gameObject;
        menu.mover.gameText = menu.points.gameObject;
        menu.mover.crossBlock = menu.crossBlock;
        menu.mover.gameObject.AddComponent<MainMenuInput>();
        menu.sound = Add<SoundManager>("soundButton");
        return menu;
    }

    static Game BuildGame()
    {
        var game = new Game { camera = new GameObject("Main Camera"), craft = Prefab("player") };
        // The run's main scripts and its AudioSource are all components of the camera object.
        game.movement = game.camera.AddComponent<PlayerMovement>();
        game.camera.AddComponent<timeManager>();
        game.camera.AddComponent<CameraShake>();
        game.audio = game.camera.AddComponent<AudioSource>();

        game.craft.tag = "Player";
        game.craft.transform.position = new Vector3(0, 0.1f, 0);
        // A 90 degree turn about z takes the craft's up from (0, 1, 0) to (-1, 0, 0), the heading
        // that the tests read as up.x = -1.
        game.craft.transform.rotation = Quaternion.Euler(0, 0, 90);
        var shootingPoint = Child("shootingPoint", game.craft, 0.5f);
        shootingPoint.tag = "shtpnt";
        game.checker = game.craft.AddComponent<PlayerColliderChecker>();
        var shooter = game.craft.AddComponent<Shooter>();
        shooter.projectile = Prefab("bullet");
        // Only the projectile prefab gets a Rigidbody; Instantiate copies it into each bullet,
        // which the host then moves by its velocity every frame.
        shooter.projectile.AddComponent<Rigidbody>();

        var field = new GameObject("objectField");
        field.transform.position = new Vector3(0, 0.1f, 7.13f);
        // With the field at y 0.1, highPoint ends at (0, 8.1, 7.13) and endPoint at (0, -5.9,
        // 7.13), and both move with the field.
        game.highPoint = Child("highPoint", field, 8);
        game.endPoint = Child("endPoint", field, -6);
        var obstacles = Add<createObstacles>("obstacles");
        obstacles.highPoint = game.highPoint;
        obstacles.endPoint = game.endPoint;
        obstacles.block = Prefab("block");
        obstacles.pointBlock = Prefab("point");
        obstacles.damage = Prefab("damage");
        obstacles.spikes = Prefab("spikes");
        obstacles.slowStuff = Prefab("slowDown");

        game.swipe = shooter.swipeControl = Add<Swipe>("swipe");
        game.distance = Add<Text>("distance");
        game.points = Add<Text>("points");
        game.start = Add<Button>("start");

        var movement = game.movement;
        // The craft, the tail prefab and the points Text are each given to both PlayerMovement and
        // PlayerColliderChecker, so the two scripts act on the same objects.
        movement.player = game.checker.player = game.craft;
        movement.background = new GameObject("background");
        movement.objectField = field;
        movement.tail = game.checker.tailObj = Prefab("tail");
        movement.movement = game.distance;
        movement.pointCounter = game.checker.pointCounter = game.points;
        movement.swipeControls = game.swipe;
        movement.audio1 = game.audio;
        movement.endPoint = game.endPoint;
        movement.highPoint = game.highPoint;
        movement.initialTouchBut = game.start;
        game.checker.camera1 = game.camera;
        return game;
    }

    /// <summary>
    /// Each component gets its own new GameObject with the given name, so no two scripts built this
    /// way share an object.
    /// </summary>
    static T Add<T>(string name) where T : Component => new GameObject(name).AddComponent<T>();

    /// <summary>An untagged object with a collider and a renderer, as the scene's models and prefabs.</summary>
    static GameObject Prefab(string name)
    {
        var gameObject = new GameObject(name);
        gameObject.AddComponent<Collider>();
        gameObject.AddComponent<Renderer>();
        return gameObject;
    }

    static GameObject Child(string name, GameObject parent, float height)
    {
        var child = new GameObject(name);
        // The offset is set in world space before parenting, and the parent setter keeps the world
        // position, so the child starts exactly height units above the parent and then turns and
        // moves with it.
        child.transform.position = parent.transform.position + new Vector3(0, height, 0);
        child.transform.parent = parent.transform;
        return child;
    }
}
