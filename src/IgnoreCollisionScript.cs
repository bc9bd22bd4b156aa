using UnityEngine;

public class IgnoreCollisionScript : MonoBehaviour {

	public GameObject bullet;
	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		// Reapplied every frame. Both this object and bullet must carry a Collider.
		Physics.IgnoreCollision(bullet.GetComponent<Collider>(), GetComponent<Collider>());
	}
}
