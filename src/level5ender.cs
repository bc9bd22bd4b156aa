using UnityEngine;
using UnityEngine.SceneManagement;

public class level5ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 5 keeps later levels open.
			if(selector.needToComplete < 6)
			{	
				selector.needToComplete = 6;
				PlayerPrefs.SetInt("lvl", 6);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
