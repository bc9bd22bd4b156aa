 /*
  * Runs a shop of nine items whose ownership persists in PlayerPrefs under the keys "val1" to
  * "val9". Start reads each key and shows either the item's choice button (owned, value 1) or its
  * buy button (any other value). Each buyN method spends points, swaps that item's two buttons and
  * saves ownership as 1. Points are held in PointChanger.pointCount and
  * PlayerColliderChecker.pointCount; both are reduced by the cost, and the saved "points" key is
  * written at the same time. changeScene leaves the shop for build index 0.
  */
 using UnityEngine;
 using UnityEngine.SceneManagement;
 using UnityEngine.UI;
 public class ThemeBuyer : MonoBehaviour
 {
     /// <summary>
     /// Set to 1 by the matching buyN when that item is bought, mirroring the saved key; Start
     /// reads the saved keys rather than these fields.
     /// </summary>
     public static int val1 = 0;
     public static int val2;
     public static int val3;
     public static int val4;
     public static int val5;
     public static int val6;
     public static int val7;
     public static int val8;
     public static int val9;
     /// <summary>
     /// Shown when the matching item is owned; buyN treats an active choice button as already owned
     /// and does not charge again.
     /// </summary>
     public Button choice1;
     public Button choice2;
     public Button choice3;
     public Button choice4;
     public Button choice5;
     public Button choice6;
     public Button choice7;
     public Button choice8;
     public Button choice9;
     /// <summary>
     /// Start and buyN always put this button in the opposite state to the choice button with the
     /// same number, so it is visible only while that item is not owned.
     /// </summary>
     public Button buyer1;
     public Button buyer2;
     public Button buyer3;
     public Button buyer4;
     public Button buyer5;
     public Button buyer6;
     public Button buyer7;
     public Button buyer8;
     public Button buyer9;
     /// <summary>
     /// Only a stored value of exactly 1 counts as owned. GetInt returns 0 for a key that was never
     /// saved, so on a first run every buy button shows and every choice button is hidden.
     /// </summary>
     public void Start(){
     
       int valCheck1 = PlayerPrefs.GetInt("val1");
       int valCheck2 = PlayerPrefs.GetInt("val2");
       int valCheck3 = PlayerPrefs.GetInt("val3");
       int valCheck4 = PlayerPrefs.GetInt("val4");
       int valCheck5 = PlayerPrefs.GetInt("val5");
       int valCheck6 = PlayerPrefs.GetInt("val6");
       int valCheck7 = PlayerPrefs.GetInt("val7");
       int valCheck8 = PlayerPrefs.GetInt("val8");
       int valCheck9 = PlayerPrefs.GetInt("val9");
 
        // Each of the nine blocks below follows the same pattern for its own number, so each pair
        // of buttons starts in opposite states.
        if(valCheck1 == 1){
         
         choice1.gameObject.SetActive(true);
         buyer1.gameObject.SetActive(false);
 
        }
        else{
         
         choice1.gameObject.SetActive(false);
         buyer1.gameObject.SetActive(true);

        } 
        if(valCheck2 == 1){
         
         choice2.gameObject.SetActive(true);
         buyer2.gameObject.SetActive(false);
 
        }
        else{
         
         choice2.gameObject.SetActive(false);
         buyer2.gameObject.SetActive(true);

        }
        if(valCheck3 == 1){
         
         choice3.gameObject.SetActive(true);
         buyer3.gameObject.SetActive(false);
 
        }
        else{
         
         choice3.gameObject.SetActive(false);
         buyer3.gameObject.SetActive(true);

        }
        if(valCheck4 == 1){
         
         choice4.gameObject.SetActive(true);
         buyer4.gameObject.SetActive(false);
 
        }
        else{
         
         choice4.gameObject.SetActive(false);
         buyer4.gameObject.SetActive(true);

        }
        if(valCheck5 == 1){
         
         choice5.gameObject.SetActive(true);
         buyer5.gameObject.SetActive(false);
 
        }
        else{
         
         choice5.gameObject.SetActive(false);
         buyer5.gameObject.SetActive(true);

        }
        if(valCheck6 == 1){
         
         choice6.gameObject.SetActive(true);
         buyer6.gameObject.SetActive(false);
 
        }
        else{
         
         choice6.gameObject.SetActive(false);
         buyer6.gameObject.SetActive(true);

        }
        if(valCheck7 == 1){
         
         choice7.gameObject.SetActive(true);
         buyer7.gameObject.SetActive(false);
 
        }
        else{
         
         choice7.gameObject.SetActive(false);
         buyer7.gameObject.SetActive(true);

        }
        if(valCheck8 == 1){
         
         choice8.gameObject.SetActive(true);
         buyer8.gameObject.SetActive(false);
 
        }
        else{
         
         choice8.gameObject.SetActive(false);
         buyer8.gameObject.SetActive(true);

        }
        if(valCheck9 == 1){
         
         choice9.gameObject.SetActive(true);
         buyer9.gameObject.SetActive(false);
 
        }
        else{
         
         choice9.gameObject.SetActive(false);
         buyer9.gameObject.SetActive(true);

        }    
     }
     /// <summary>
     /// This item costs 50, buy2 costs 100, and buy3 to buy9 cost 200 each.
     /// </summary>
     public void buy1(){
 
       // Only PointChanger.pointCount is checked. For example, with 60 points this passes, saves
       // 10 and leaves PointChanger at 10, while PlayerColliderChecker.pointCount drops by 50 from
       // whatever it held.
       if(!choice1.gameObject.activeSelf && PointChanger.pointCount >= 50){
 
           // The saved total is computed from the count before the in-memory decrement, so both
           // end at the same value; decrementing first would subtract the cost twice in the saved
           // total.
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 50);
           PointChanger.pointCount -= 50;
           PlayerColliderChecker.pointCount -= 50;
           buyer1.gameObject.SetActive(false);
           choice1.gameObject.SetActive(true);
           // Ownership is saved immediately, so the next Start shows this item as owned.
           val1 = 1;
           PlayerPrefs.SetInt("val1",val1);
           Debug.Log("boughtOne");
       }
     }
     public void buy2(){
 
       // For example, 120 points passes this check and leaves 20 both saved and in
       // PointChanger.pointCount; 99 points fails and nothing changes.
       if(!choice2.gameObject.activeSelf && PointChanger.pointCount >= 100){
 
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 100);
           PointChanger.pointCount -= 100;
           PlayerColliderChecker.pointCount -= 100;
           buyer2.gameObject.SetActive(false);
           choice2.gameObject.SetActive(true);
           val2 = 1;
           PlayerPrefs.SetInt("val2",val2);
       }
     }
     public void buy3(){
 
       // From here on every item costs 200 and goes through the same steps as buy1.
       if(!choice3.gameObject.activeSelf && PointChanger.pointCount >= 200){
 
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 200);
           PointChanger.pointCount -= 200;
           PlayerColliderChecker.pointCount -= 200;
           buyer3.gameObject.SetActive(false);
           choice3.gameObject.SetActive(true);
           val3 = 1;
           PlayerPrefs.SetInt("val3",val3);
       }
     }
     public void buy4(){
 
       if(!choice4.gameObject.activeSelf && PointChanger.pointCount >= 200){
 
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 200);
           PointChanger.pointCount -= 200;
           PlayerColliderChecker.pointCount -= 200;
           buyer4.gameObject.SetActive(false);
           choice4.gameObject.SetActive(true);
           val4 = 1;
           PlayerPrefs.SetInt("val4",val4);
       }
     }
     public void buy5(){
 
       if(!choice5.gameObject.activeSelf && PointChanger.pointCount >= 200){
 
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 200);
           PointChanger.pointCount -= 200;
           PlayerColliderChecker.pointCount -= 200;
           buyer5.gameObject.SetActive(false);
           choice5.gameObject.SetActive(true);
           val5 = 1;
           PlayerPrefs.SetInt("val5",val5);
       }
     }
     public void buy6(){
 
       if(!choice6.gameObject.activeSelf && PointChanger.pointCount >= 200){
 
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 200);
           PointChanger.pointCount -= 200;
           PlayerColliderChecker.pointCount -= 200;
           buyer6.gameObject.SetActive(false);
           choice6.gameObject.SetActive(true);
           val6 = 1;
           PlayerPrefs.SetInt("val6",val6);
       }
     }
     public void buy7(){
 
       if(!choice7.gameObject.activeSelf && PointChanger.pointCount >= 200){
 
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 200);
           PointChanger.pointCount -= 200;
           PlayerColliderChecker.pointCount -= 200;
           buyer7.gameObject.SetActive(false);
           choice7.gameObject.SetActive(true);
           val7 = 1;
           PlayerPrefs.SetInt("val7",val7);
       }
     }
    public void buy8(){
 
       if(!choice8.gameObject.activeSelf && PointChanger.pointCount >= 200){
 
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 200);
           PointChanger.pointCount -= 200;
           PlayerColliderChecker.pointCount -= 200;
           buyer8.gameObject.SetActive(false);
           choice8.gameObject.SetActive(true);
           val8 = 1;
           PlayerPrefs.SetInt("val8",val8);
       }
     }
     public void buy9(){
 
       if(!choice9.gameObject.activeSelf && PointChanger.pointCount >= 200){
 
           PlayerPrefs.SetInt("points", PointChanger.pointCount - 200);
           PointChanger.pointCount -= 200;
           PlayerColliderChecker.pointCount -= 200;
           buyer9.gameObject.SetActive(false);
           choice9.gameObject.SetActive(true);
           val9 = 1;
           PlayerPrefs.SetInt("val9",val9);
       }
     }
     
     /// <summary>
     /// Loads the scene with build index 0, replacing the shop.
     /// </summary>
     public void changeScene(){
         SceneManager.LoadScene(0);
 
     }
 
     
 }
