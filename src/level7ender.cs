using UnityEngine;
using UnityEngine.SceneManagement;

public class level7ender : MonoBehaviour 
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
			if(selector.needToComplete < 8)
			{	
				selector.needToComplete = 8;
				PlayerPrefs.SetInt("lvl", 8);
			}
			
			SceneManager.LoadScene(4);
			PlayerMovement.orientationVal = true;
		}
	}
}
