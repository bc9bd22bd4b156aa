using UnityEngine;
using UnityEngine.SceneManagement;

public class level1ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// Only ever raises the unlock, so replaying level 1 keeps later levels open.
			if(selector.needToComplete < 2)
			{	
				selector.needToComplete = 2;
				PlayerPrefs.SetInt("lvl", 2);
			}
			SceneManager.LoadScene(4);
		}
	}
}
