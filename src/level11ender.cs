using UnityEngine;
using UnityEngine.SceneManagement;

public class level11ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 11 keeps later levels open.
			if(selector.needToComplete < 12)
			{	
				selector.needToComplete = 12;
				PlayerPrefs.SetInt("lvl", 12);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
