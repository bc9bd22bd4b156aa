/*
 * Tests the theme shop's buy and choose buttons and the ChangeColor painter that applies a chosen
 * theme. Shop seeds the same point total in PlayerPrefs and in both static counters, because
 * AssertPoints expects a purchase to change all three together. It then sets the nine choice and
 * buyer fields by reflection and runs one frame. Painter fills each public field of ChangeColor by
 * its type: a new Material named after the field, or an object holding a Renderer.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The theme shop and the themes.</summary>
public class ShopTests : Fresh
{
    static ThemeBuyer Shop(int points)
    {
        PlayerPrefs.SetInt("points", points);
        PointChanger.pointCount = PlayerColliderChecker.pointCount = points;
        var shop = Add<ThemeBuyer>("shop");
        for (int n = 1; n <= 9; n++)
        {
            typeof(ThemeBuyer).GetField("choice" + n).SetValue(shop, Add<Button>("choice" + n));
            typeof(ThemeBuyer).GetField("buyer" + n).SetValue(shop, Add<Button>("buyer" + n));
        }
        Host.Frame();
        return shop;
    }

    static void AssertPoints(int points)
    {
        Assert.Equal(points, PlayerPrefs.GetInt("points"));
        Assert.Equal(points, PointChanger.pointCount);
        Assert.Equal(points, PlayerColliderChecker.pointCount);
    }

    [Fact]
    public void TheShopShowsOwnedThemesAndBuyingOneTakesItsPointsAndSwapsItsButtons()
    {
        // Saving val2 as 1 marks theme 2 as owned, so its choice button shows and its buyer hides;
        // theme 1 shows the reverse.
        PlayerPrefs.SetInt("val2", 1);
        var shop = Shop(120);
        Assert.True(shop.choice2.gameObject.activeSelf);
        Assert.False(shop.buyer2.gameObject.activeSelf);
        Assert.False(shop.choice1.gameObject.activeSelf);
        Assert.True(shop.buyer1.gameObject.activeSelf);

        // Theme 1 costs 50. 120 drops to 70, its two buttons swap and val1 is saved.
        shop.buy1();
        AssertPoints(70);
        Assert.True(shop.choice1.gameObject.activeSelf);
        Assert.False(shop.buyer1.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("val1"));

        // changeScene returns to 0.
        shop.changeScene();
        Host.Frame();
        Assert.Equal(0, Scene);
    }

    [Fact]
    public void ThemesCost50Then100Then200AndNeedEnoughPointsAndAreBoughtOnce()
    {
        // From 350, theme 2 costs 100 and leaves 250, and buying it a second time charges nothing.
        // Theme 3 costs 200 and leaves 50, and theme 9 is then refused, keeping buyer9 up and val9
        // unset.
        var shop = Shop(350);
        shop.buy2();
        AssertPoints(250);
        shop.buy2();
        AssertPoints(250);
        shop.buy3();
        AssertPoints(50);
        shop.buy9();
        AssertPoints(50);
        Assert.True(shop.buyer9.gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("val9"));
    }

    static ChangeColor Painter()
    {
        var painter = Add<ChangeColor>("painter");
        // DeclaredOnly leaves out fields inherited from the base classes. Each Material is a
        // separate instance, so Assert.Same can tell them apart.
        foreach (var field in typeof(ChangeColor).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            if (field.FieldType == typeof(Material)) field.SetValue(painter, new Material { name = field.Name });
            else field.SetValue(painter, Add<Renderer>(field.Name).gameObject);
        }
        return painter;
    }

    static Material On(GameObject gameObject) => gameObject.GetComponent<Renderer>().material;

    [Fact]
    public void AChosenThemeReloadsTheMenuAndPutsItsMaterialsAndTrailOnTheScene()
    {
        // color4 stores 4 in ChooseColor.color and reloads index 0.
        Add<ChooseColor>().color4();
        Host.Frame();
        Assert.Equal(0, Scene);
        Assert.Equal(4, ChooseColor.color);

        var painter = Painter();
        Host.Frame();
        // Theme 4 puts OrangeCol on the background, YellowCol on the main pieces and whiteCol on
        // the accents, and leaves only the red tail active.
        Assert.Same(painter.OrangeCol, On(painter.background));
        foreach (var main in new[] { painter.wall1, painter.obstacle2, painter.damage1, painter.spike2, painter.tail, painter.player3 })
            Assert.Same(painter.YellowCol, On(main));
        foreach (var accent in new[] { painter.obstacle1, painter.damage2, painter.spike1, painter.bullet, painter.player9 })
            Assert.Same(painter.whiteCol, On(accent));
        Assert.True(painter.redTail.activeSelf);
        Assert.False(painter.blueTrail.activeSelf);
        Assert.False(painter.GreenTrail.activeSelf);

        // Theme 3 leaves only the blue trail active.
        ChooseColor.color = 3;
        painter = Painter();
        Host.Frame();
        Assert.True(painter.blueTrail.activeSelf);
        Assert.False(painter.redTail.activeSelf || painter.GreenTrail.activeSelf);
    }

    [Fact]
    public void OnlyTheGrayThemeShowsTheBlackTrailAndAnUnknownThemeChangesNothing()
    {
        // Theme 8 turns the black tail back on even after it was hidden, and hides the other three
        // trails.
        ChooseColor.color = 8;
        var painter = Painter();
        painter.blackTail.SetActive(false);
        Host.Frame();
        Assert.True(painter.blackTail.activeSelf);
        Assert.False(painter.redTail.activeSelf || painter.blueTrail.activeSelf || painter.GreenTrail.activeSelf);

        // An unknown theme, 11, sets no material, so wall1's renderer material stays null, and
        // hides no trail.
        ChooseColor.color = 11;
        painter = Painter();
        Host.Frame();
        Assert.Null(On(painter.wall1));
        Assert.True(painter.redTail.activeSelf && painter.blueTrail.activeSelf && painter.GreenTrail.activeSelf);
    }
}
