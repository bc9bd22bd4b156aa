using UnityEngine;
using UnityEngine.SceneManagement;

public class level3ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 3 keeps later levels open.
			if(selector.needToComplete < 4)
			{	
				selector.needToComplete = 4;
				PlayerPrefs.SetInt("lvl", 4);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
