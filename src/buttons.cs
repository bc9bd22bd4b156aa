/*
 * Backs the rate and share buttons. Each handler opens an outside page: the store rating page, a
 * Twitter tweet intent with the high score filled in, or a Facebook feed dialog. It then adds a
 * reward to the saved "points" total and sets "rOffer", "twOffer" or "fbOffer" to 1. raterOffer
 * and turnerOffer read these flags to hide offers already used. Two more methods load scene 0 or
 * scene 20.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class buttons : MonoBehaviour {
	public Button rater;
	public Text nextText;
//everything below is for twitter

	/// <summary>
	/// The twitter address. Intents posts tweets by going to this address
	/// </summary>
	private const string TWITTER_ADDRESS = "http://twitter.com/intent/tweet"; 
	
	private const string LANG = "en";
	
	public string nameParameter = "Check out this awesome, free game called Quick Cross!"; 
	
	public string descriptionParam = "See if you can beat my high score of: ";
	public string link = "https://play.google.com/store/apps/details?id=com.MitaZa.QuickCross";

	//everything below is for facebook
	private string AppID      = "YOUR_FACEBOOK_APP_ID";
	private string Link       = "https://play.google.com/store/apps/details?id=com.MitaZa.QuickCross";
	private string Picture    = "https://lh3.googleusercontent.com/f_q6sKqzWhnXBIJfSsrnXmVM72dm-k4lk5YL_WDJBhOhgzYI6m7Jj4bSapIc_ptkRaU=w300";
	private string Caption    = "Woah! I got a really good score on Quick Cross: ";
	private string Description = "Test your tapping skills on this fast, free game: Quick Cross";
	
	

    public void rateUs(){
		Application.OpenURL("market://details?id=com.MitaZa.QuickCross");
		int pointCount = PlayerPrefs.GetInt("points");//get current point count
		// The reward is granted as soon as the page opens, so a saved total of 120 becomes 170.
		pointCount += 50;
		PlayerPrefs.SetInt("points", pointCount);
		rater.gameObject.SetActive(false);
		nextText.gameObject.SetActive(false);  
        PlayerPrefs.SetInt("rOffer", 1);
	}
//everything below is twitter stuff.
	public void pressTwitter() {
		// EscapeURL percent-encodes the message, so its spaces and newlines survive inside the
		// query string.
		Application.OpenURL( 
			TWITTER_ADDRESS + "?text=" +
		    WWW.EscapeURL(nameParameter + "\n" + descriptionParam + PointChanger.distanceCount.ToString()
		    +"\n"+link)); 	
	    // Sharing pays 100, twice the rating reward, with the same read-add-write on "points".
	    int pointCount = PlayerPrefs.GetInt("points");//get current point count
		pointCount += 100;
		PlayerPrefs.SetInt("points", pointCount);
        PlayerPrefs.SetInt("twOffer", 1);
	}
	
	
	public void shareScoreOnFacebook() {
		// The high score is appended straight after the caption text, inside the caption
		// parameter.
		Application.OpenURL("https://www.facebook.com/dialog/feed?app_id="+AppID+"&link="+Link+"&picture="+Picture+"&caption="+Caption+PointChanger.distanceCount.ToString()+"&description="+Description);
	    int pointCount = PlayerPrefs.GetInt("points");//get current point count
	    pointCount += 100;
	    PlayerPrefs.SetInt("points", pointCount);
        PlayerPrefs.SetInt("fbOffer", 1);
	}
	
	


	public void changeScene(){
		SceneManager.LoadScene(0);
	}

    public void loadShare(){
        SceneManager.LoadScene(20);
    }
}
