/*
 * Checks the rewards screen and the offer panels. Application.openedURLs shows which page each
 * reward opens, and PlayerPrefs shows the points paid and the offer flags saved. The second test
 * saves some of those flags first and checks which offers the panels hide or thank.
 */
using System.Linq;
using System.Net;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rating and social rewards and their offers.</summary>
public class RewardTests : Fresh
{
    [Fact]
    public void EachRewardOpensItsPagePaysItsPointsAndRemembersTheOffer()
    {
        PlayerPrefs.SetInt("points", 10);
        PointChanger.distanceCount = 42;
        var rewards = Add<buttons>("rewards");
        rewards.rater = Add<Button>("rate");
        rewards.nextText = Add<Text>("rateText");

        rewards.rateUs();
        Assert.StartsWith("market://details?id=", Application.openedURLs.Last());
        Assert.Equal(60, PlayerPrefs.GetInt("points"));
        Assert.False(rewards.rater.gameObject.activeSelf || rewards.nextText.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("rOffer"));

        // The tweet link must be URL-encoded with no spaces. Decoded, it carries
        // PointChanger.distanceCount, 42, as the high score, and the reward pays 100, taking 60 to
        // 160.
        rewards.pressTwitter();
        string tweet = Application.openedURLs.Last();
        Assert.StartsWith("http://twitter.com/intent/tweet?text=", tweet);
        Assert.DoesNotContain(" ", tweet);
        Assert.Contains("high score of: 42\n", WebUtility.UrlDecode(tweet));
        Assert.Equal(160, PlayerPrefs.GetInt("points"));
        Assert.Equal(1, PlayerPrefs.GetInt("twOffer"));

        // The Facebook feed dialog link also carries 42, pays another 100 and saves fbOffer.
        rewards.shareScoreOnFacebook();
        Assert.StartsWith("https://www.facebook.com/dialog/feed?app_id=", Application.openedURLs.Last());
        Assert.Contains("42&description=", Application.openedURLs.Last());
        Assert.Equal(260, PlayerPrefs.GetInt("points"));
        Assert.Equal(1, PlayerPrefs.GetInt("fbOffer"));

        // loadShare opens build index 20, and changeScene returns to 0.
        rewards.loadShare();
        Host.Frame();
        Assert.Equal(20, Scene);
        rewards.changeScene();
        Host.Frame();
        Assert.Equal(0, Scene);
    }

    [Fact]
    public void PaidOffersAreHiddenAndThankedWhileUnpaidOnesStay()
    {
        // rOffer and twOffer are saved but fbOffer is not. The new buttons and texts start active,
        // so anything found hidden here was hidden by the offer scripts.
        PlayerPrefs.SetInt("rOffer", 1);
        PlayerPrefs.SetInt("twOffer", 1);
        var rating = Add<raterOffer>("rating");
        rating.rater = Add<Button>("rate");
        rating.rText = Add<Text>("rateText");
        var social = Add<turnerOffer>("social");
        social.tw = Add<Button>("twitter");
        social.twt = Add<Text>("twitterOffer");
        social.twitterText = Add<Text>("twitterThanks");
        social.fb = Add<Button>("facebook");
        social.fbt = Add<Text>("facebookOffer");
        social.facebookText = Add<Text>("facebookThanks");
        Tagged("box1");
        Tagged("box2");
        Host.Frames(2);

        // After two frames the paid offers are gone: rating button and text and Twitter button and
        // text hidden, Twitter thanks shown, box1 removed. Facebook stays offered with its thanks
        // hidden and box2 kept.
        Assert.False(rating.rater.gameObject.activeSelf || rating.rText.gameObject.activeSelf);
        Assert.False(social.tw.gameObject.activeSelf || social.twt.gameObject.activeSelf);
        Assert.True(social.twitterText.gameObject.activeSelf);
        Assert.Null(GameObject.FindGameObjectWithTag("box1"));
        Assert.True(social.fb.gameObject.activeSelf && social.fbt.gameObject.activeSelf);
        Assert.False(social.facebookText.gameObject.activeSelf);
        Assert.NotNull(GameObject.FindGameObjectWithTag("box2"));
    }
}
