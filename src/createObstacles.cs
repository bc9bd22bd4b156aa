using UnityEngine;

/// <summary>
/// Spawns one pair of diagonal blocks for every 4 units highPoint climbs, sometimes with a pickup
/// or hazard between them. It also destroys tagged obstacles and bullets that leave the band
/// between endPoint and highPoint.
/// </summary>
public class createObstacles : MonoBehaviour 
{
	
	public GameObject highPoint;
	public GameObject endPoint;
	float startPos;
	public GameObject block;
	public GameObject[] obstacles;
	public GameObject[] bullets;
	public GameObject pointBlock;
	public GameObject damage;
	public GameObject spikes;
	public GameObject slowStuff;

	
	// Use this for initialization
	void Start () 
	{
		startPos = highPoint.transform.position.y;
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		//sets an array to all the asteroids
		obstacles = GameObject.FindGameObjectsWithTag("obstacle");
		//sets an array to all the bullets
		bullets = GameObject.FindGameObjectsWithTag("Bullets");
		
		// The int overload excludes the max, so this is 1 to 9. Rolls of 8 and 9 spawn nothing
		// extra in the gap.
		int roll = Random.Range(1, 10);
		//makes sure that we created blocks are 4 units far apart
		if(highPoint.transform.position.y >= (startPos+4))
		{
			// The new baseline is the current height, not startPos+4, so the spacing is counted
			// from where the last row actually spawned.
			startPos = highPoint.transform.position.y;
			GameObject obstacle = Instantiate(block, new Vector3(-3, highPoint.transform.position.y, 0), Quaternion.Euler(0,0,45));
			GameObject obstacle2 = Instantiate(block, new Vector3(3, highPoint.transform.position.y, 0), Quaternion.Euler(0,0,45));
			
			//sets the tag of the blocks to obstacles
			obstacle.gameObject.tag = "obstacle";
			obstacle2.gameObject.tag = "obstacle";

			float leftScale = Random.Range(1f, 5f);
			// The two sizes always sum to 5, e.g. 3.5 on the left leaves 1.5 on the right, so the
			// gap moves sideways while its width stays similar.
			float rightScale = 5 - leftScale;
			
			obstacle.transform.localScale = new Vector3(leftScale, leftScale,.30f);
			obstacle2.transform.localScale = new Vector3(rightScale,  rightScale,.30f);
			
			//creates a point blocK
			if(roll == 1 || roll == 2)
			{
				// This is the midpoint of the gap, treating each block as a unit square. Rotated
				// 45°, a block scaled s reaches s/√2 from its centre. With leftScale 3, the left edge
				// is at -3+2.12 = -0.88 and the right edge at 3-1.41 = 1.59, so the midpoint is
				// about 0.35.
				GameObject pointPickup = Instantiate(pointBlock, new Vector3(0.5f*(-3+leftScale/Mathf.Sqrt(2)+(3-rightScale/Mathf.Sqrt(2))), highPoint.transform.position.y, 0), Quaternion.Euler(0,0,45));
				pointPickup.gameObject.tag = "points";
				pointPickup.transform.localScale  = new Vector3(.40f, .40f, .20f);
				
			}
			
			//creates a non point block with the damage tag
			if(roll == 3 || roll == 4 || roll == 5)
			{
				// Unlike the other pickups, this one uses highPoint's x rather than the gap
				// midpoint.
				GameObject damages = Instantiate(damage, new Vector3(highPoint.transform.position.x, highPoint.transform.position.y, -.10f), Quaternion.identity);
				damages.gameObject.tag = "damage";

			}
			if(roll == 6)
			{
				GameObject spike = Instantiate(spikes, new Vector3(0.5f*(-3+leftScale/Mathf.Sqrt(2)+(3-rightScale/Mathf.Sqrt(2))), highPoint.transform.position.y, 0), Quaternion.identity);
				spike.transform.localScale  = new Vector3(1, 1, .40f);
				spike.gameObject.tag = "damage";
				
				
			}
			//instantiate the slowdown block
			if(roll == 7)
			{
				GameObject slowDown = Instantiate(slowStuff, new Vector3(0.5f*(-3+leftScale/Mathf.Sqrt(2)+(3-rightScale/Mathf.Sqrt(2))), highPoint.transform.position.y, .35f), Quaternion.Euler(0,0,45));
				slowDown.gameObject.tag = "SlowDown";
			}
			
		}
		
		//makes sure that obstacle, which is are array that stores all the obstacles will destroy the object if it passes a certain point
		for(var h = 0; h < this.obstacles.Length; h++)
		{
			// Removes blocks once they fall below endPoint, so the tagged set stays bounded.
			if(obstacles[h].transform.position.y < endPoint.transform.position.y)
			{
				Destroy(obstacles[h].gameObject);
			}
		}
		
		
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
