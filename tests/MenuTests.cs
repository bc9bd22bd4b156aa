/*
 * Builds the menu and game scenes through Scenes.Build and checks the menu labels, its buttons,
 * starting by touch or click, and the sound toggle. Press starts a fresh menu and runs one frame
 * so its setup is done. It then calls one MainMenuMover handler and runs another frame so the load
 * happens, and returns the active build index.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The main menu and the sound toggle, in the scenes the example builds.</summary>
public class MenuTests : Fresh
{
    static int Press(Action<MainMenuMover> handler)
    {
        Host.Start(0, Scenes.Build);
        Host.Frame();
        handler(Scenes.menu.mover);
        Host.Frame();
        return Scene;
    }

    [Fact]
    public void TheMenuShowsSavedValuesAndItsButtonsLoadTheirScenes()
    {
        PlayerPrefs.SetInt("highScore", 40);
        PlayerPrefs.SetInt("points", 7);
        Host.Start(0, Scenes.Build);
        Host.Frame();
        // Saved highScore 40 and points 7 appear on the labels, and with sound on the cross block
        // sits at z 100.
        Assert.Equal("40", Scenes.menu.highScore.text);
        Assert.Equal("7", Scenes.menu.points.text);
        Assert.Equal(100, Scenes.menu.crossBlock.transform.position.z);

        // The first changeToGame loads index 3 and saves tut as 1. With tut now saved, the next
        // one loads the game at 1.
        Assert.Equal(3, Press(m => m.changeToGame()));
        Assert.Equal(1, PlayerPrefs.GetInt("tut"));
        Assert.Equal(1, Press(m => m.changeToGame()));
        Assert.Equal(4, Press(m => m.changeToLevels()));
        Assert.Equal(2, Press(m => m.changeToTheme()));
    }

    [Fact]
    public void AMenuLabelIsReplacedOnlyWhileItShowsZero()
    {
        PlayerPrefs.SetInt("highScore", 40);
        Host.Start(0, Scenes.Build);
        // A label already showing 12 keeps its text even though highScore 40 is saved, while
        // points with nothing saved shows 0.
        Scenes.menu.highScore.text = "12";
        Host.Frame();
        Assert.Equal("12", Scenes.menu.highScore.text);
        Assert.Equal("0", Scenes.menu.points.text);
    }

    [Fact]
    public void AClickOrATouchBeginningOnTheBottomRowStartsTheGame()
    {
        Host.Start(0, Scenes.Build);
        // A began touch at y 300 and a moved touch at y 0 are both ignored. Only a began touch at
        // y 0 loads the game.
        Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(200, 300) } };
        Host.Frame();
        Assert.Equal(0, Scene);
        Input.touches = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2(200, 0) } };
        Host.Frame();
        Assert.Equal(0, Scene);
        Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(200, 0) } };
        Host.Frame();
        Assert.Equal(1, Scene);

        Host.Start(0, Scenes.Build);
        // A left click, button 0, also starts the game on its own.
        Input.mouseButtonsDown.Add(0);
        Host.Frame();
        Assert.Equal(1, Scene);
    }

    [Fact]
    public void TheSoundButtonShowsTheCrossAndSetsTheRunsVolume()
    {
        Host.Start(0, Scenes.Build);
        // Turning sound off moves the cross to z 0, and a game started afterwards runs at volume
        // 0.
        Scenes.menu.sound.onClick();
        Host.Frame();
        Assert.Equal(0, Scenes.menu.crossBlock.transform.position.z);
        Host.Start(1, Scenes.Build);
        Host.Frame();
        Assert.Equal(0, Scenes.game.audio.volume);

        Host.Start(0, Scenes.Build);
        // soundIsOn is static, so this second click turns sound back on. The game then sets volume
        // 1 over the 0.5 set before its first frame.
        Scenes.menu.sound.onClick();
        Host.Start(1, Scenes.Build);
        Scenes.game.audio.volume = 0.5f;
        Host.Frame();
        Assert.Equal(1, Scenes.game.audio.volume);
    }
}
