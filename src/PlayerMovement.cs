/*
 * Runs one play session from the camera's object. Once the start button calls initialTouchChanger,
 * each frame raises a slowly growing speed factor and moves the player by it. The camera,
 * background and obstacle field follow the player's height, and a tap or Space toggles the
 * player's z rotation. The climbed height goes into the static movementHeight, which
 * PlayerColliderChecker scores. "Bullets" outside the endPoint to highPoint band are destroyed.
 * resetGame and resetGame2 load scene 0 or 4 after two seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerMovement : MonoBehaviour {

	public GameObject player;
	public GameObject background;
	public float changeAngle;
	public GameObject objectField;
	public GameObject tail;
	public GameObject laser;
	public float initialHeight;
	private float degree =90;
	public static bool orientationVal = true;
	public static float movementHeight;
	public GameObject[] bullets;
	public Text movement;
	public Text pointCounter;
	public Swipe swipeControls;
	public AudioSource audio1;
	public GameObject endPoint;
	public GameObject highPoint;
	private bool initialTouch;
	public Button initialTouchBut;
	public float speedAmt;

	void Start () {
		speedAmt = 1f;
		initialTouch = false;
		initialTouchBut.gameObject.SetActive (true);
		initialHeight = player.transform.position.y;
		movement.text = ((int)(movementHeight)).ToString(); 
		pointCounter.text = 0.ToString();
		if (SoundManager.soundIsOn == true) {
						audio1.volume = 1;
				} else {
			audio1.volume = 0;
		} 
		// The camera starts at a fixed offset; Update later keeps it 3 units above the player.
		transform.position = new Vector3 (0, 0.97f, -8.5f);
		transform.rotation = Quaternion.Euler (0, 0, 0);

	}
	
	// Update is called once per frame
	void Update () {

		if (initialTouch == true) {
			// The factor compounds by 0.02% per frame, so after 1000 frames it is about 1.22, and
			// growth depends on frame rate.
			speedAmt = speedAmt + (speedAmt*0.0002f);
			
			transform.rotation = Quaternion.Euler (0, 0, 0);
			objectField.transform.position = new Vector3(0, player.transform.position.y, 7.13f); 
			// Steps are per frame and scaled by Time.timeScale, so slow motion slows the climb as
			// well.
			player.transform.Translate (0, 0.063f*speedAmt*Time.timeScale, 0);
			transform.position = new Vector3 (0, player.transform.position.y + 3, -8.5f); 
			background.transform.position = new Vector3 (0, player.transform.position.y, 0);
			
			if (orientationVal == true) {
				player.transform.Translate ((0.07f*speedAmt*Time.timeScale), 0, 0);
			} else {
				player.transform.Translate ((0.07f*speedAmt*Time.timeScale), 0, 0);
			}
			
			
			if (Input.GetKeyDown (KeyCode.Space) || swipeControls.tap == true) {
				// Starting from 90 with orientationVal true, the first tap gives 0 and the next
				// gives 90 again. orientationVal is static and set true on each crash, while
				// degree resets to 90 with each scene load.
				if (orientationVal == false) {
					orientationVal =true;
					degree += 90;
				} else if (orientationVal == true) {
					orientationVal = false;
					degree -=90; 
					
				} 
				
				
			} 
			// initialHeight is captured in Start, so this is the distance climbed this session.
			movementHeight = player.transform.position.y - initialHeight;
			movement.text = ((int)(movementHeight)).ToString();
			player.transform.rotation = Quaternion.Euler (0,0, degree);  
			bullets = GameObject.FindGameObjectsWithTag ("Bullets");
			for (int i = 0; i < bullets.Length; i ++) {
			if (bullets [i].transform.position.y < endPoint.transform.position.y || bullets [i].transform.position.y > highPoint.transform.position.y ){ 
				Destroy(bullets[i].gameObject);
			}
			}
		}
		}
	
	public void resetGame(){
		// Invoke looks the method up by name, so renaming finalTouchChecker would make this call
		// silently do nothing.
		Invoke ("finalTouchChecker", 2f);
	}
	public void resetGame2(){
		Invoke ("finalTouchChecker2", 2f);
	}
	public void finalTouchChecker() {

		SceneManager.LoadScene(0);
		
	}
	public void finalTouchChecker2() {
		SceneManager.LoadScene(4); 
	}
	public void initialTouchChanger(){
		initialTouch = true;
		initialTouchBut.gameObject.SetActive (false);
	}
}
