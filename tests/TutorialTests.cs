/*
 * Steps through the changer tutorial pages, the initials in-game tutorial and the DirectionsScreen
 * button, checking which objects are active, Time.timeScale and the scene that loads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The tutorial pages, the in-game tutorial and the directions screen.</summary>
public class TutorialTests : Fresh
{
    [Fact]
    public void TheTutorialShowsOnePageAtATimeThenTheFinalView()
    {
        var pages = Add<changer>("pages");
        pages.change = Add<Button>("change");
        pages.letsGoGame = Add<Button>("letsGo");
        pages.camera1 = new GameObject("camera");
        var images = new[] { pages.image1 = Add<Image>(), pages.image2 = Add<Image>(), pages.image3 = Add<Image>(), pages.image4 = Add<Image>(), pages.image5 = Add<Image>() };
        var texts = new[] { pages.text1 = Add<Text>(), pages.text2 = Add<Text>(), pages.text3 = Add<Text>(), pages.text4 = Add<Text>(), pages.text5 = Add<Text>() };
        Host.Frame();
        // On page p only image p and text p show, and the change button stays active until page 6.
        // There all pages are hidden and letsGo shows instead.
        for (int page = 1; page <= 6; page++)
        {
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(i + 1 == page, images[i].gameObject.activeSelf);
                Assert.Equal(i + 1 == page, texts[i].gameObject.activeSelf);
            }
            Assert.Equal(page == 6, pages.letsGoGame.gameObject.activeSelf);
            Assert.Equal(page < 6, pages.change.gameObject.activeSelf);
            pages.pressChanger();
        }
        // The camera position is checked after the sixth press.
        Assert.Equal(new Vector3(6.61f, 0, -8), pages.camera1.transform.position);

        // changeScreen loads the game at 1.
        pages.changeScreen();
        Host.Frame();
        Assert.Equal(1, Scene);
    }

    [Fact]
    public void TheInGameTutorialPausesAtEachMarkUntilItsButtonIsPressed()
    {
        var tutorial = Add<initials>("tutorial");
        tutorial.player = new GameObject("player");
        var buttons = new[] { tutorial.button1 = Add<Button>(), tutorial.button2 = Add<Button>(), tutorial.button3 = Add<Button>() };
        var presses = new System.Action[] { tutorial.pbutton1, tutorial.pbutton2, tutorial.pbutton3 };
        var marks = new[] { 0.1f, 16f, 27f };
        foreach (var button in buttons) button.gameObject.SetActive(false);
        // The player is placed at each mark in turn: 0.1, 16, then 27. Each frame there pauses
        // time and shows that mark's button, and pressing it hides the button and sets the time
        // scale back to 1.
        for (int i = 0; i < 3; i++)
        {
            tutorial.player.transform.position = new Vector3(0, marks[i], 0);
            Host.Frame();
            Assert.Equal(0, Time.timeScale);
            Assert.True(buttons[i].gameObject.activeSelf);
            presses[i]();
            Assert.False(buttons[i].gameObject.activeSelf);
            Assert.Equal(1, Time.timeScale);
        }
        // Returning to 16.01, just past the second mark, does not pause again.
        tutorial.player.transform.position = new Vector3(0, 16.01f, 0);
        Host.Frame();
        Assert.Equal(1, Time.timeScale);

        // changeToGame loads 3, and DirectionsScreen.changeScene loads 2.
        tutorial.changeToGame();
        Host.Frame();
        Assert.Equal(3, Scene);
        Add<DirectionsScreen>().changeScene();
        Host.Frame();
        Assert.Equal(2, Scene);
    }
}
