/*
 * Steps through five image-and-text pages, moving forward one page on each press of the change
 * button. After the last page it moves the camera and reveals the start button. val tracks the
 * current page, starting at 1, and changeScreen loads build index 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class changer : MonoBehaviour
{
    public Button change;
    public Button letsGoGame;
    public GameObject camera1;
    public Image image1;
    public Text text1;
    public Image image2;
    public Text text2;
    public Image image3;
    public Text text3;
    public Image image4;
    public Text text4;
    public Image image5;
    public Text text5;
    int val = 1;
    void Start()
    {

     // Everything is hidden first, so only page 1 is visible whatever state the objects had in the
     // scene.
     image1.gameObject.SetActive(false);
     text1.gameObject.SetActive(false);
     image2.gameObject.SetActive(false);
     text2.gameObject.SetActive(false);
     image3.gameObject.SetActive(false);
     text3.gameObject.SetActive(false);
     image4.gameObject.SetActive(false);
     text4.gameObject.SetActive(false);
     image5.gameObject.SetActive(false);
     text5.gameObject.SetActive(false);
     letsGoGame.gameObject.SetActive(false);
     image1.gameObject.SetActive(true);
     text1.gameObject.SetActive(true);
     
    }

    public void pressChanger() 
    {
     // All pages are hidden before the new one is shown; for example, the fourth press makes val 5
     // and shows only page 5.
     val ++;
     image1.gameObject.SetActive(false);
     text1.gameObject.SetActive(false);
     image2.gameObject.SetActive(false);
     text2.gameObject.SetActive(false);
     image3.gameObject.SetActive(false);
     text3.gameObject.SetActive(false);
     image4.gameObject.SetActive(false);
     text4.gameObject.SetActive(false);
     image5.gameObject.SetActive(false);
     text5.gameObject.SetActive(false);
    if(val == 2){
     image2.gameObject.SetActive(true);
     text2.gameObject.SetActive(true);
    }
    else if(val == 3){
     image3.gameObject.SetActive(true);
     text3.gameObject.SetActive(true);
    }
    else if(val == 4){
     image4.gameObject.SetActive(true);
     text4.gameObject.SetActive(true);
    }
    else if(val == 5){
     image5.gameObject.SetActive(true);
     text5.gameObject.SetActive(true);
    }
    else if(val == 6){
        // At 6 all pages stay hidden, the camera moves to x 6.61 and the change button is hidden;
        // any value above 6 matches no branch.
        camera1.transform.position = new Vector3(6.61f, 0.0f, -8);
        letsGoGame.gameObject.SetActive(true);
        change.gameObject.SetActive(false);
    }

    }
    public void changeScreen(){
        SceneManager.LoadScene(1);

    }

}
