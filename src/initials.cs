/*
 * Pauses the game when the player reaches one of three exact heights and shows a button for that
 * stop. Each pbutton hides its button and resumes time, and changeToGame loads build index 3.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class initials : MonoBehaviour
{
    public GameObject player;
    public GameObject point1;
    public GameObject point2;
    public Button button1;
    public Button button2;
    public Button button3;
    public static int tutorialNeeded;
    void Start()
    {
        
    }

    void Update()
    {
     // The comparison is exact, so the pause triggers only on a frame where y is exactly 0.1, 16
     // or 27.
     if(player.transform.position.y == .1f){
      Time.timeScale = 0;
      button1.gameObject.SetActive(true);

     }
    
    if(player.transform.position.y == 16f){
      Time.timeScale = 0;
      button2.gameObject.SetActive(true);

     }

     
     if(player.transform.position.y == 27f){
      Time.timeScale = 0;
      button3.gameObject.SetActive(true);

     }

    }



    public void pbutton1(){
       button1.gameObject.SetActive(false);
       Time.timeScale = 1; 
    }
    public void pbutton2(){
       button2.gameObject.SetActive(false);
       Time.timeScale = 1; 
    }
    public void pbutton3(){
       button3.gameObject.SetActive(false);
       Time.timeScale = 1; 
    }
    public void changeToGame(){
        SceneManager.LoadScene(3);

    }

}
