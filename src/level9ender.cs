using UnityEngine;
using UnityEngine.SceneManagement;

public class level9ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock. LoadScene completes later, so orientationVal is still
			// reset below.
			if(selector.needToComplete < 10)
			{	
				selector.needToComplete = 10;
				PlayerPrefs.SetInt("lvl", 10);
			}
			
			SceneManager.LoadScene(4);
			PlayerMovement.orientationVal = true;
		}
	}
}
