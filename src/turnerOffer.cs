/*
 * Reads the saved "twOffer" and "fbOffer" flags every frame. For each flag set to 1, it hides that
 * button and its label, shows a replacement text and destroys objects tagged "box1" or "box2".
 * Otherwise the replacement text stays hidden.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class turnerOffer : MonoBehaviour {

    public Button fb;
	public Button tw;
	public Text fbt;
	public Text twt;
	public Text facebookText;
	public Text twitterText;
	void Update () {
	int twOffer = PlayerPrefs.GetInt ("twOffer");
		if (twOffer == 1) {
						tw.gameObject.SetActive (false);
						twt.gameObject.SetActive (false);
                        twitterText.gameObject.SetActive(true);
                        // The search and destroy repeat every frame while the flag is set; an
                        // empty result just skips the loop.
                        GameObject[] boxes = GameObject.FindGameObjectsWithTag("box1");

                        for (int i = 0; i < boxes.Length; i++)
                        {
                            Destroy(boxes[i]);
                        }
				}
        else
        {
            twitterText.gameObject.SetActive(false);
        }

        int fbOffer = PlayerPrefs.GetInt("fbOffer");
        if (fbOffer == 1)
        {
            fb.gameObject.SetActive(false);
            fbt.gameObject.SetActive(false);
            facebookText.gameObject.SetActive(true);

            GameObject[] boxes = GameObject.FindGameObjectsWithTag("box2");

            for (int i = 0; i < boxes.Length; i++)
            {
                Destroy(boxes[i]);
            }
        }
        else
        {
            facebookText.gameObject.SetActive(false);
        }
	}
}
