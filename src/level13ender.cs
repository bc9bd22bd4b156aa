using UnityEngine;
using UnityEngine.SceneManagement;

public class level13ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 13 keeps later levels open.
			if(selector.needToComplete < 14)
			{	
				selector.needToComplete = 14;
				PlayerPrefs.SetInt("lvl", 14);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
