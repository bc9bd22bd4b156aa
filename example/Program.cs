using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// The start: does Unity's part for a short session. The menu shows the saved values, a click starts
// the endless run, the start button is pressed, the craft climbs with a few taps, picks up a point,
// hits a block, and 2 s later the menu shows the new high score.
UnityEngine.Random.InitState(7);
PlayerPrefs.SetInt("highScore", 12);
PlayerPrefs.SetInt("points", 3);
Host.Start(0, Scenes.Build);
Host.Frame();
ShowMenu();

Input.mouseButtonsDown.Add(0);
Host.Frame();
Console.WriteLine($"click -> scene {SceneManager.GetActiveScene().buildIndex} (endless run)");
var game = Scenes.game;
Host.Frame();
game.movement.initialTouchChanger();
Console.WriteLine($"start button pressed, start button shown: {game.start.gameObject.activeSelf}");

for (int second = 1; second <= 4; second++)
{
    for (int frame = 0; frame < 60; frame++)
    {
        if (frame == 30) Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
        Host.Frame();
    }
    ShowGame($"after {second} s, with a tap");
}

while (GameObject.FindGameObjectWithTag("points") == null) Host.Frame();
Host.Collide(game.craft, GameObject.FindGameObjectWithTag("points"));
ShowGame("points pickup hit");

var cameraRest = game.camera.transform.position;
Host.Collide(game.craft, GameObject.FindGameObjectWithTag("obstacle"));
Host.Frames(10);
var shake = game.camera.transform.position - cameraRest;
int debris = GameObject.FindGameObjectsWithTag("Untagged").Count(o => o.name == "tail(Clone)");
Console.WriteLine($"block hit: craft in scene: {GameObject.FindGameObjectWithTag("Player") != null}, debris pieces: {debris}, camera off its place by {shake}");
Host.Frames(110);
Console.WriteLine($"2 s later -> scene {SceneManager.GetActiveScene().buildIndex}");
Host.Frame();
ShowMenu();

static void ShowMenu() => Console.WriteLine(
    $"menu: high score {Scenes.menu.highScore.text}, points {Scenes.menu.points.text}");

static void ShowGame(string when) => Console.WriteLine(
    $"{when}: distance {Scenes.game.distance.text}, points {Scenes.game.points.text}, " +
    $"rows of blocks in view {GameObject.FindGameObjectsWithTag("obstacle").Length / 2}, heading {(PlayerMovement.orientationVal ? 90 : 0)} degrees");
