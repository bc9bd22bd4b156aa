using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class adjustedPlayerCollider : MonoBehaviour 
{
	public GameObject camera1;
	public int points;
	
	public GameObject destroyedShip;
	public GameObject player;
	
	public Text pointCounter;
	public static int pointCount;
	
	public GameObject tailObj;
	public static int distanceCount;
	public static int adCount = 0;
	
	 
	
	/// <summary>
	/// Tags obstacle and damage end the run, points adds score, and SlowDown triggers slow motion.
	/// </summary>
	void OnCollisionEnter (Collision collision)
	{
		//when the obstacle collides with the player, destroy the player and reset the game
		if(collision.gameObject.tag == "obstacle" || collision.gameObject.tag == "damage")
		{
			
			

			// Fifty passes spawn two debris pieces each, 100 in all.
			for(var c = 0; c < 50; c++)
			{
				GameObject tail = Instantiate(tailObj, this.transform.position, this.transform.rotation);
				// With int 0 and float .5f the float overload applies, so the scale falls anywhere
				// from 0 to 0.5.
				float randomSize = Random.Range(0, .5f);
				
				tail.transform.localScale = new Vector3(randomSize, randomSize, randomSize);
				//adds the rigidbody componentb
				tail.AddComponent<Rigidbody>();
				//adds a force to the rigidbody
				tail.GetComponent<Rigidbody>().AddForce(Random.Range(0f, .01f), Random.Range(0f, .01f), 0);
				// No gravity, so the debris only drifts from the small random force.
				tail.GetComponent<Rigidbody>().useGravity = false;
				tail.GetComponent<Rigidbody>().isKinematic = false;
				
				GameObject tail1 = Instantiate(tailObj, this.transform.position, this.transform.rotation);
				float randomSize1 = Random.Range(0, .3f);
				
				tail1.transform.localScale = new Vector3(randomSize1, randomSize1, randomSize1);
				//adds the rigidbody componentb
				tail1.AddComponent<Rigidbody>();
				//adds a force to the rigidbody
				tail1.GetComponent<Rigidbody>().AddForce(Random.Range(0f, .01f), Random.Range(0f, .01f), 0);
				tail1.GetComponent<Rigidbody>().useGravity = false;
				tail1.GetComponent<Rigidbody>().isKinematic = false;
				
				
			}
			
			
			
			// Destroy takes effect after this frame, so the reset steps below still run.
			Destroy(this.gameObject);	
			camera1.GetComponent<CameraShake>().ShakeCamera(2f, .2f);
			
			camera1.GetComponent<PlayerMovement>().resetGame2();
			PlayerMovement.orientationVal = true;
			// Read the height before it is zeroed on the next line.
			distanceCount = (int)PlayerMovement.movementHeight;
			PlayerMovement.movementHeight = 0;
			
		}
		
		//if the player collides with a point block, add 1 to the points, and destory the point block
		if(collision.gameObject.tag == "points")
		{
			// Reload the saved total so the stored count keeps accumulating across runs. points
			// only counts this run for the on-screen label.
			pointCount = PlayerPrefs.GetInt("points");
			
			Destroy(collision.gameObject);
			points++;
			pointCount++;
			
			pointCounter.text = points.ToString();
			PlayerPrefs.SetInt("points", pointCount);
			
		}
		
		//if the player collides with the slown down object, destroy the obect and call doSlowMotion()
		if(collision.gameObject.tag == "SlowDown")
		{
			Destroy(collision.gameObject);
			camera1.GetComponent<timeManager>().doSlowMotion();
		}
	}
	
	public void finalTouchChecker()
	{
		// Build index 0.
		SceneManager.LoadScene(0);
	}
	
	
	
}
