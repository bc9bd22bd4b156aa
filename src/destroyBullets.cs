using UnityEngine;

/// <summary>
/// Each frame, removes every bullet outside the band between endPoint and highPoint.
/// </summary>
public class destroyBullets : MonoBehaviour 
{
	
	public GameObject endPoint;
	public GameObject highPoint;
	public GameObject[] bullets;


	// Use this for initialization
	
	// Update is called once per frame
	void Update () 
	{
		// Re-queried every frame, so bullets spawned since the last frame are included.
		bullets = GameObject.FindGameObjectsWithTag("Bullets");
		//if the bullets are behind or in front of the space shp, destroy the bullets
		for(var j = 0; j < this.bullets.Length; j++)
		{
			if(bullets[j].transform.position.y < endPoint.transform.position.y || bullets[j].transform.position.y > highPoint.transform.position.y)
			{
				Destroy(bullets[j].gameObject);
			}
			
		}
	}
}
