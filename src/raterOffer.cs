/*
 * Hides the rate button and its label at scene start once rateUs has saved "rOffer" as 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class raterOffer : MonoBehaviour {

    public Button rater;
	public Text rText;
	void Start () {
	int rOffer = PlayerPrefs.GetInt ("rOffer");
		if (rOffer == 1) {
						rater.gameObject.SetActive (false);
						rText.gameObject.SetActive (false);						
				} 
	}
}
