using UnityEngine;
using UnityEngine.SceneManagement;

public class level2ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 2 keeps later levels open.
			if(selector.needToComplete < 3)
			{	
				selector.needToComplete = 3;
				PlayerPrefs.SetInt("lvl", 3);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
