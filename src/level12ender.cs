using UnityEngine;
using UnityEngine.SceneManagement;

public class level12ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 12 keeps later levels open.
			if(selector.needToComplete < 13)
			{	
				selector.needToComplete = 13;
				PlayerPrefs.SetInt("lvl", 13);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
