/*
 * Backs the main menu. On start it copies the saved "highScore" and "points" values into
 * PointChanger's static counters and writes them into two text meshes that still read "0". The
 * button handlers load other scenes. Each frame, crossBlock is moved to z 0 when sound is off and
 * to z 100 when it is on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuMover : MonoBehaviour {
    public GameObject distanceText;
    public GameObject gameText;
    public GameObject crossBlock;
	// Use this for initialization
    public void Start(){
		PointChanger.distanceCount = PlayerPrefs.GetInt ("highScore");
		PointChanger.pointCount = PlayerPrefs.GetInt ("points");
		if (distanceText.gameObject.GetComponent<TextMesh>().text == 0.ToString()) {
			distanceText.gameObject.GetComponent<TextMesh>().text = PointChanger.distanceCount.ToString();		
		}

		if (gameText.gameObject.GetComponent<TextMesh>().text == 0.ToString()) {
			gameText.gameObject.GetComponent<TextMesh>().text = PointChanger.pointCount.ToString();		
		}
	}

	public void changeToLevels(){
		SceneManager.LoadScene(4);	
	}
	public void changeToGame(){
		int tutChecker = PlayerPrefs.GetInt("tut");
		
		// An unset "tut" key reads 0, so the first game launch saves 1 and opens scene 3; every
		// later launch opens scene 1.
		if(tutChecker == 0){
			PlayerPrefs.SetInt("tut", 1);
			SceneManager.LoadScene(3);
		}
		else{
			SceneManager.LoadScene(1);
		}
	}
	public void changeToTheme(){
		SceneManager.LoadScene(2);
	}
    void Update(){
        if (!SoundManager.soundIsOn)
        {
            crossBlock.transform.position = new Vector3(2.142f, 5.761f, 0f);
        }
        else
        {
            crossBlock.transform.position = new Vector3(2.142f, 5.761f, 100f);
        }
    }
}
