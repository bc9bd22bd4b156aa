using UnityEngine;
using UnityEngine.SceneManagement;

public class level10ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 10 won't relock later levels.
			// LoadScene completes later, so the line after it still runs.
			if(selector.needToComplete < 11)
			{	
				selector.needToComplete = 11;
				PlayerPrefs.SetInt("lvl", 11);
			}
			
			SceneManager.LoadScene(4);
			PlayerMovement.orientationVal = true;
		}
	}
}
