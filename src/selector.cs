/*
 * Gates a level-select screen on saved progress. needToComplete is the highest level the player
 * may open, and it is a static shared with the level end triggers, which raise it and save it
 * under the "lvl" key before loading scene 4. Start reloads that saved value and treats 0, which
 * GetInt returns for a missing key, as a new player at level 1, then writes it back. Every frame,
 * Update shows all fifteen level buttons and then hides those numbered above needToComplete. Each
 * buttonN method loads a fixed scene index, and backButton returns to scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class selector : MonoBehaviour 
{
	/// <summary>
	/// Holds 1 until Start replaces it with the saved value, so the first level stays reachable
	/// even before anything has been saved.
	/// </summary>
	public static int needToComplete = 1;
	//creates the buttons
	public Button level1;
	/// <summary>
	/// Every button field must be assigned, because Update dereferences all fifteen on every frame
	/// and a missing one would throw there.
	/// </summary>
	public Button level2;
	public Button level3;
	public Button level4;
	public Button level5;
	public Button level6;
	public Button level7;
	public Button level8;
	public Button level9;
	public Button level10;
	public Button level11;
	public Button level12;
	public Button level13;
	public Button level14;
	public Button level15;

	/// <summary>
	/// Runs once when the screen loads and before the first Update, so the gating in Update already
	/// works from the saved level.
	/// </summary>
	public void Start()
	{
		// Set back to true whenever this screen opens, as the level 6 to 10 end triggers also do
		// when a level finishes.
		PlayerMovement.orientationVal = true;
		//gets the int value of lvl, which is the level it was last completed
		needToComplete = PlayerPrefs.GetInt("lvl");
		
		//if the value has yet to be retrieved, set needToComplete to level 1 (to account for new players)
		if(needToComplete == 0)
		{
			// Example: a fresh install has no "lvl" key, so GetInt returns 0, and the player
			// starts with only level 1 unlocked.
			needToComplete = 1;
		}
		
		//saves the level as the last level the play completed
		PlayerPrefs.SetInt("lvl", needToComplete);
	}
	
	/// <summary>
	/// The buttons are re-evaluated every frame, not once, so they follow needToComplete if it
	/// changes while this screen is open.
	/// </summary>
	void Update () 
	{
		//activates all the levels
		level1.gameObject.SetActive(true);
		level2.gameObject.SetActive(true);
		level3.gameObject.SetActive(true);
		level4.gameObject.SetActive(true);
		level5.gameObject.SetActive(true);
		level6.gameObject.SetActive(true);
		level7.gameObject.SetActive(true);
		level8.gameObject.SetActive(true);
		level9.gameObject.SetActive(true);
		level10.gameObject.SetActive(true);
		level11.gameObject.SetActive(true);
		level12.gameObject.SetActive(true);
		level13.gameObject.SetActive(true);
		level14.gameObject.SetActive(true);
		level15.gameObject.SetActive(true);
		
		// Writes the current unlock level to the console on every frame.
		Debug.Log(needToComplete);
		//checks to see what of the levels was completed the last time, and deactivates the next level. Only lets players access a new level once they beat the last one
		if(needToComplete == 1)
		{
			// Example: a value of 1 leaves only level1 visible, and a value of 3 keeps levels 1 to
			// 3 shown while 4 to 15 are hidden. Because every button was first reactivated above,
			// each branch only has to hide buttons.
			level2.gameObject.SetActive(false); 
			level3.gameObject.SetActive(false); 
			level4.gameObject.SetActive(false); 
			level5.gameObject.SetActive(false); 
			level6.gameObject.SetActive(false); 
			level7.gameObject.SetActive(false); 
			level8.gameObject.SetActive(false); 
			level9.gameObject.SetActive(false);
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 2)
		{
			level3.gameObject.SetActive(false); 
			level4.gameObject.SetActive(false); 
			level5.gameObject.SetActive(false); 
			level6.gameObject.SetActive(false); 
			level7.gameObject.SetActive(false); 
			level8.gameObject.SetActive(false); 
			level9.gameObject.SetActive(false);
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 3)
		{
			level4.gameObject.SetActive(false); 
			level5.gameObject.SetActive(false); 
			level6.gameObject.SetActive(false); 
			level7.gameObject.SetActive(false); 
			level8.gameObject.SetActive(false); 
			level9.gameObject.SetActive(false);
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 4)
		{
			level5.gameObject.SetActive(false); 
			level6.gameObject.SetActive(false); 
			level7.gameObject.SetActive(false); 
			level8.gameObject.SetActive(false); 
			level9.gameObject.SetActive(false);
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 5)
		{
			level6.gameObject.SetActive(false); 
			level7.gameObject.SetActive(false); 
			level8.gameObject.SetActive(false); 
			level9.gameObject.SetActive(false);
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 6)
		{
			level7.gameObject.SetActive(false); 
			level8.gameObject.SetActive(false); 
			level9.gameObject.SetActive(false);
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 7)
		{
			level8.gameObject.SetActive(false); 
			level9.gameObject.SetActive(false);
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 8)
		{
			level9.gameObject.SetActive(false);
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 9)
		{
			level10.gameObject.SetActive(false); 
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 10)
		{
			level11.gameObject.SetActive(false); 
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 11)
		{
			level12.gameObject.SetActive(false); 
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 12)
		{
			level13.gameObject.SetActive(false); 
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 13)
		{
			level14.gameObject.SetActive(false);
			level15.gameObject.SetActive(false);
		}
		else if (needToComplete == 14)
		{
			// At 14 only level15 is hidden. A value of 15 or more matches no branch, so every
			// button stays visible; this includes the 16 that level15ender saves. Any value below
			// 1 also matches no branch and shows every button.
			level15.gameObject.SetActive(false);
		}
	 
	}
	
	//goes back ta the shop screen
	public void backButton()
	{
		// Loads build index 0, the same scene that adjustedPlayerCollider.finalTouchChecker loads.
		SceneManager.LoadScene(0);
	}
	
	
	//functions attached to the buttons. Typing in the string is prone to error, and this is better
	public void  button1()
	{
		// Level N maps to build index N+4, so level1 is scene 5 and level15 is scene 19. Index 4
		// is the scene every level end trigger loads.
		SceneManager.LoadScene(5);
	}
	
	public void  button2()
	{
		SceneManager.LoadScene(6);
	}
	
	public void  button3()
	{
		SceneManager.LoadScene(7);
	}
	
	public void  button4()
	{
		SceneManager.LoadScene(8);
	}
	
	public void  button5()
	{
		SceneManager.LoadScene(9);
	}
	
	public void  button6()
	{
		SceneManager.LoadScene(10);
	}
	
	public void  button7()
	{
		// This button is only visible once level6ender has raised needToComplete to 7.
		SceneManager.LoadScene(11);
	}
	
	public void  button8()
	{
		SceneManager.LoadScene(12);
	}
	
	public void  button9()
	{
		SceneManager.LoadScene(13);
	}
	
	public void  button10()
	{
		SceneManager.LoadScene(14);
	}
	
	public void  button11()
	{
		SceneManager.LoadScene(15);
	}
	
	public void  button12()
	{
		SceneManager.LoadScene(16);
	}
	
	public void  button13()
	{
		SceneManager.LoadScene(17);
	}
	
	public void  button14()
	{
		SceneManager.LoadScene(18);
	}
	
	public void  button15()
	{
		// Scene 19 is the highest index this screen loads. Its button appears only once
		// needToComplete reaches at least 15, which level14ender sets.
		SceneManager.LoadScene(19);
	}
	
	
}
