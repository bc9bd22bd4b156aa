using UnityEngine;
using UnityEngine.SceneManagement;

public class level15ender : MonoBehaviour 
{
	
	public GameObject player;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		if(player.transform.position.y >= this.transform.position.y)
		{
			// 16 matches no branch in selector.Update, so all fifteen buttons stay active.
			if(selector.needToComplete < 16)
			{	
				selector.needToComplete = 16;
				PlayerPrefs.SetInt("lvl", 16);
			}
			
			SceneManager.LoadScene(4);
		}
	}
}
