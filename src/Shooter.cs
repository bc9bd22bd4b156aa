/*
 * Spawns a projectile at the object tagged "shtpnt" on every frame, tilting it 45 degrees one way
 * or the other by PlayerMovement.orientationVal.
 */
using UnityEngine;

public class Shooter : MonoBehaviour {

    public GameObject locationObject;
    public GameObject projectile;
    public Swipe swipeControl;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        // This call is unconditional, so one bullet is created per frame.
        fireBullet();
	}

    private void fireBullet()
    {
        locationObject = GameObject.FindGameObjectWithTag("shtpnt");

        if (PlayerMovement.orientationVal == true)
        { 
            // With +45 degrees about z, up points up-left, so the velocity is about (-21.2, 21.2,
            // 0).
            GameObject bullet = Instantiate(projectile, locationObject.transform.position, Quaternion.Euler(0, 0, 45));
            bullet.GetComponent<Rigidbody>().velocity = bullet.transform.up * 30.0f;
            bullet.gameObject.tag = "Bullets";
        }
        else
        {
            // With -45 degrees the launch is mirrored to about (21.2, 21.2, 0).
            GameObject bullet = Instantiate(projectile, locationObject.transform.position, Quaternion.Euler(0, 0, -45));
            bullet.GetComponent<Rigidbody>().velocity = bullet.transform.up * 30.0f;
            bullet.gameObject.tag = "Bullets";
        }
    }
}
