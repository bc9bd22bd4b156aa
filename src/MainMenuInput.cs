/*
 * Loads scene index 1 when the first touch begins at the screen's bottom edge, or on any left
 * mouse press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class MainMenuInput : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	if (Input.touchCount > 0) {
			Touch touch = Input.GetTouch(0); 
			
			if (touch.position.y <= 0.1f && touch.phase == TouchPhase.Began) {
                SceneManager.LoadScene(1);
			}
		}




        // Mouse presses skip the position check, so a click anywhere loads the scene.
        if (Input.GetMouseButtonDown(0))
        {
            SceneManager.LoadScene(1);
        }
	}
}
