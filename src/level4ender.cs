using UnityEngine;
using UnityEngine.SceneManagement;

public class level4ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 4 keeps later levels open.
			if(selector.needToComplete < 5)
			{	
				selector.needToComplete = 5;
				PlayerPrefs.SetInt("lvl", 5);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
