using UnityEngine;
using UnityEngine.SceneManagement;

public class level14ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 14 keeps later levels open.
			if(selector.needToComplete < 15)
			{	
				selector.needToComplete = 15;
				PlayerPrefs.SetInt("lvl", 15);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
