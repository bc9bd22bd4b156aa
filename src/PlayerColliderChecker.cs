/*
 * Handles the player's collisions by the other object's tag. An "obstacle" or "damage" hit spawns
 * 100 small, gravity-free debris clones and destroys the player. It then shakes the camera, asks
 * the camera's PlayerMovement to load scene 0 in two seconds, and saves the run height as the high
 * score if it beats PointChanger's. It also shows an ad on each eighth such hit. "points" pickups
 * raise the run and saved totals, and "SlowDown" pickups start slow motion.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class PlayerColliderChecker : MonoBehaviour {

	public GameObject camera1;
	public int points;
	public GameObject destroyedShip;
	public GameObject player;
	public Text pointCounter;
	public static int pointCount;
	public static int distanceCount;
	/// <summary>
	/// Static, so the count carries across scene reloads and runs until it reaches 8 and is reset.
	/// </summary>
	public static int adCount=0;
	public GameObject tailObj;
	void OnCollisionEnter(Collision collision){
		if (collision.gameObject.tag == "obstacle" || collision.gameObject.tag == "damage") {
						for (int i =0; i<50; i++){
			GameObject clone = Instantiate( tailObj , transform.position , transform.rotation);
				float randomSize = Random.Range( 0f, 0.5f ); 
				clone.transform.localScale = new Vector3( randomSize, randomSize , randomSize); 
				clone.AddComponent<Rigidbody>(); 
				clone.GetComponent<Rigidbody>().AddForce(Random.Range (0f, 0.01f), Random.Range (0f, 0.01f), 0); 
				clone.GetComponent<Rigidbody>().useGravity = false; 
				clone.GetComponent<Rigidbody>().isKinematic = false; 


				GameObject clone1 = Instantiate(tailObj , transform.position , transform.rotation);
				float randomSize1 = Random.Range( 0f , 0.3f ); 
				clone1.transform.localScale = new Vector3( randomSize1, randomSize1 , randomSize1); 
				clone1.AddComponent<Rigidbody>(); 
				clone1.GetComponent<Rigidbody>().AddForce(Random.Range (0f, 0.01f), Random.Range (0f, 0.01f), 0); 
				clone1.GetComponent<Rigidbody>().useGravity = false; 
				clone1.GetComponent<Rigidbody>().isKinematic = false; 
						}
			// Destroy is deferred to the end of the frame, so the rest of this handler still runs.
			Destroy (this.gameObject);
			camera1.GetComponent<CameraShake>().ShakeCamera(2f, 0.2f);
			camera1.GetComponent<PlayerMovement> ().resetGame ();
			PlayerMovement.orientationVal = true;
                        // Height is read before being zeroed; for example, 42.7 becomes 42 and
                        // replaces a stored 40.
                        distanceCount = (int)(PlayerMovement.movementHeight);
						PlayerMovement.movementHeight = 0;
						if(distanceCount > PointChanger.distanceCount){
							PointChanger.distanceCount = distanceCount;

							PlayerPrefs.SetInt("highScore", distanceCount);
						}
		    adCount++;
		    if (adCount >= 8) {
		    		adCount = 0;
			    	if (Advertisement.IsReady ()) {
							Advertisement.Show ();
						}
					}
				
				} else if (collision.gameObject.tag == "points") {
						// The saved total is reloaded first, so rewards the share and rate buttons
						// wrote to "points" are kept.
						pointCount = PlayerPrefs.GetInt ("points");
						Destroy (collision.gameObject);
		   				// points counts this run only and feeds the on-screen text; pointCount is
		   				// the saved lifetime total.
		   				points +=1;
						pointCount +=1;
		   				pointCounter.text = points.ToString();
						PlayerPrefs.SetInt ("points", pointCount);
				} else if (collision.gameObject.tag == "SlowDown") {
						Destroy (collision.gameObject);
				camera1.GetComponent<timeManager>().doSlowMotion();
				}
	}	


	public void finalTouchChecker() {
		SceneManager.LoadScene(0);
				
	}

}
