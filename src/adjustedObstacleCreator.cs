using UnityEngine;

/// <summary>
/// Same block spawning, block cleanup and bullet cleanup as createObstacles, but no pickups or
/// hazards are placed in the gap.
/// </summary>
public class adjustedObstacleCreator : MonoBehaviour 
{
	
	public GameObject highPoint;
	public GameObject endPoint;
	float startPos;
	public GameObject block;
	public GameObject[] obstacles;
	public GameObject[] bullets;
	
	// Use this for initialization
	void Start () 
	{
		startPos = highPoint.transform.position.y;
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		bullets = GameObject.FindGameObjectsWithTag("Bullets");
		obstacles = GameObject.FindGameObjectsWithTag("obstacle");
		
		//makes sure that we created blocks are 4 units far apart
		if(highPoint.transform.position.y >= (startPos+4))
		{
			// Counting the next 4 units from the current height keeps rows spaced by actual climb.
			startPos = highPoint.transform.position.y;
			GameObject obstacle = Instantiate(block, new Vector3(-3, highPoint.transform.position.y, 0), Quaternion.Euler(0,0,45));
			GameObject obstacle2 = Instantiate(block, new Vector3(3, highPoint.transform.position.y, 0), Quaternion.Euler(0,0,45));
			
			//sets the tag of the blocks to obstacles
			obstacle.gameObject.tag = "obstacle";
			obstacle2.gameObject.tag = "obstacle";
			
			float leftScale = Random.Range(1f, 5f);
			// The sizes always sum to 5, e.g. 2.2 and 2.8, so the two blocks together close the
			// same total width.
			float rightScale = 5 - leftScale;
			
			obstacle.transform.localScale = new Vector3(leftScale, leftScale,.30f);
			obstacle2.transform.localScale = new Vector3(rightScale,  rightScale,.30f);
			
		}
		
		// Blocks that fall below endPoint are removed, as in createObstacles.
		for(var h = 0; h < this.obstacles.Length; h++)
		{
			if(obstacles[h].transform.position.y < endPoint.transform.position.y)
			{
				Destroy(obstacles[h].gameObject);
			}
		}
		
		//if the bullets are behind or in front of the space shp, destroy the bullets
		for(var j = 0; j < this.bullets.Length; j++)
		{
			// Bullets outside the endPoint–highPoint band are removed.
			if(bullets[j].transform.position.y < endPoint.transform.position.y || bullets[j].transform.position.y > highPoint.transform.position.y)
			{
				Destroy(bullets[j].gameObject);
			}
			
		}
	}
}
