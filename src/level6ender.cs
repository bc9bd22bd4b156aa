using UnityEngine;
using UnityEngine.SceneManagement;

public class level6ender : MonoBehaviour 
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
			if(selector.needToComplete < 7)
			{	
				selector.needToComplete = 7;
				PlayerPrefs.SetInt("lvl", 7);
			}
			
			SceneManager.LoadScene(4);
			PlayerMovement.orientationVal = true;
			
		}
	}
}
