/*
 * Switches to the scene at build index 2 when changeScene is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class DirectionsScreen: MonoBehaviour {


	public void changeScene()
	{
		SceneManager.LoadScene(2);
	}
}
