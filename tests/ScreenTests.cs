/*
 * Covers the end screen's PointChanger, the target's BulletDetector and IgnoreCollisionScript, and
 * the scroller, each built on bare objects and driven by Host frames and Host.Collide. EndScreen
 * runs one frame before returning, so its labels are already filled when a test reads them.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The end screen, the targets and the scroller.</summary>
public class ScreenTests : Fresh
{
    static PointChanger EndScreen()
    {
        var screen = Add<PointChanger>("endScreen");
        screen.gameText = Add<TextMesh>("points").gameObject;
        screen.distanceText = Add<TextMesh>("distance").gameObject;
        screen.obj = new GameObject("model");
        screen.title = new GameObject("title");
        Host.Frame();
        return screen;
    }

    static string Label(GameObject gameObject) => gameObject.GetComponent<TextMesh>().text;

    [Fact]
    public void TheEndScreenShowsTheSavedPointsAndTheBestDistanceAndSpinsAndBobs()
    {
        // A new session: no pickup yet, so only the saved total holds the points.
        PlayerPrefs.SetInt("points", 9);
        // The distance label shows the larger of PlayerColliderChecker.distanceCount and
        // PointChanger.distanceCount. Here 30 and 50 show 50, and later 70 and 50 show 70. The
        // saved 9 points become pointCount.
        PlayerColliderChecker.distanceCount = 30;
        PointChanger.distanceCount = 50;
        var screen = EndScreen();
        Assert.Equal("9", Label(screen.gameText));
        Assert.Equal(9, PointChanger.pointCount);
        Assert.Equal("50", Label(screen.distanceText));

        // After 119 frames the title is near y 0.4 and the model has turned away from straight up.
        // After 120 more frames the title is back near 0.
        Host.Frames(119);
        Assert.InRange(screen.title.transform.position.y, 0.39f, 0.41f);
        Assert.InRange(screen.obj.transform.up.y, -1, 0.9f);
        Host.Frames(120);
        Assert.InRange(screen.title.transform.position.y, -0.01f, 0.01f);

        PlayerColliderChecker.distanceCount = 70;
        Assert.Equal("70", Label(EndScreen().distanceText));
    }

    [Fact]
    public void EachBulletTakesSevenHealthFromATargetUntilItIsDestroyed()
    {
        var target = Tagged("target");
        var detector = target.AddComponent<BulletDetector>();
        detector.healthBar = new GameObject("healthBar");
        Host.Frame();
        // Each Bullets hit takes 0.07 off the health bar's x scale, so 1 becomes 0.93. An obstacle
        // hit changes nothing.
        Host.Collide(target, Tagged("Bullets"));
        Assert.Equal(0.93f, detector.healthBar.transform.localScale.x, 4);
        Host.Collide(target, Tagged("obstacle"));
        Assert.Equal(0.93f, detector.healthBar.transform.localScale.x, 4);

        // After 14 hits the bar is at 1 − 14 × 0.07 = 0.02 and the target survives a frame. The
        // 15th hit would take it below zero, and the target is gone after the next frame.
        for (int hit = 2; hit <= 14; hit++) Host.Collide(target, Tagged("Bullets"));
        Assert.Equal(0.02f, detector.healthBar.transform.localScale.x, 4);
        Host.Frame();
        Assert.NotNull(GameObject.FindGameObjectWithTag("target"));
        Host.Collide(target, Tagged("Bullets"));
        Host.Frame();
        Assert.Null(GameObject.FindGameObjectWithTag("target"));
    }

    [Fact]
    public void ATargetIgnoresCollisionsWithItsBullet()
    {
        var target = Tagged("target");
        // The target and each bullet get a Collider.
        target.AddComponent<Collider>();
        var detector = target.AddComponent<BulletDetector>();
        detector.healthBar = new GameObject("healthBar");
        var ignorer = target.AddComponent<IgnoreCollisionScript>();
        ignorer.bullet = Tagged("Bullets");
        ignorer.bullet.AddComponent<Collider>();
        Host.Frame();
        // A hit from ignorer.bullet leaves the bar at 1, while another bullet still takes 0.07.
        Host.Collide(target, ignorer.bullet);
        Assert.Equal(1, detector.healthBar.transform.localScale.x);
        var other = Tagged("Bullets");
        other.AddComponent<Collider>();
        Host.Collide(target, other);
        Assert.Equal(0.93f, detector.healthBar.transform.localScale.x, 4);
    }

    [Fact]
    public void TheBackgroundFollowsTheScrollImagesChangeEachFrame()
    {
        var scrolling = Add<scroller>("scroller");
        scrolling.scroll = Add<Image>("scroll");
        scrolling.background = new GameObject("background");
        // The background moves by the scroll image's change between frames. Moving scroll from 3
        // to 3.5 puts the background at 0.5, and a frame with no change leaves it there.
        scrolling.scroll.transform.position = new Vector3(0, 3, 0);
        Host.Frame();
        scrolling.scroll.transform.position = new Vector3(0, 3.5f, 0);
        Host.Frame();
        Assert.Equal(0.5f, scrolling.background.transform.position.y, 4);
        Host.Frame();
        Assert.Equal(0.5f, scrolling.background.transform.position.y, 4);
    }
}
