/*
 * Spawns pairs of obstacle blocks as highPoint climbs and removes tagged objects that leave the
 * band between endPoint and highPoint. Each frame it refreshes the tag lists and spawns a pair
 * once highPoint has risen 4 units since the last spawn. It then destroys obstacles and bullets
 * that are out of range.
 */
using UnityEngine;

 public class adjCreateObs : MonoBehaviour
 {

     private int alternator = 0;
     public GameObject highPoint;
     public GameObject endPoint;
     private float startPos;
     public GameObject block;
     public GameObject[] obstacles;
     public GameObject[] bullets;
     public GameObject pointBlock;
     public GameObject damage;
     public GameObject spikes;
     public GameObject slowStuff;
     private void Start()
     {
         startPos = highPoint.transform.position.y;
     }

     void Update()
     {
         // These lists are gathered before spawning, so blocks created this frame are not checked
         // until the next frame.
         obstacles = GameObject.FindGameObjectsWithTag("obstacle");
         bullets = GameObject.FindGameObjectsWithTag("Bullets");

         if(highPoint.transform.position.y >= (startPos + 4.0f)){


            // The baseline becomes the current height, not startPos + 4, so a jump of 6 units in
            // one frame still gives only one pair.
            startPos = highPoint.transform.position.y;

             GameObject tempBlock = Instantiate(block, new Vector3(-3.0f, highPoint.transform.position.y, 0), Quaternion.Euler(0, 0, 45));
             GameObject tempBlock2 = Instantiate(block, new Vector3(3.0f, highPoint.transform.position.y, 0), Quaternion.Euler(0, 0, 45));
             tempBlock.gameObject.tag = "obstacle";
             tempBlock2.gameObject.tag = "obstacle";
             // The two scales always sum to 5: 3.2 gives 1.8 on the other side, and rndScale2
             // ranges from 0 to 4.
             float rndScale = Random.Range(1.0f,5.0f);
             float rndScale2 = 5.0f - rndScale;
             tempBlock.transform.localScale = new Vector3(rndScale, rndScale, .3f);
             tempBlock2.transform.localScale = new Vector3(rndScale2, rndScale2, .3f);
             if(highPoint.transform.position.y >= 30)
            {
                // Above height 30 a damage object appears on every second spawn, placed at
                // highPoint's x and just in front of it at z -0.1.
                alternator++;
                if(alternator % 2 == 0)
                {
                    GameObject tempBlock3 = Instantiate(damage, new Vector3(highPoint.transform.position.x, highPoint.transform.position.y, -.1f), Quaternion.identity);
                    tempBlock3.gameObject.tag = "damage";
                }
            }
         }
         for (int i = 0; i < obstacles.Length; i++)
         {
             if (obstacles[i].transform.position.y < endPoint.transform.position.y)
             {
                 Destroy(obstacles[i].gameObject);
             }
         }
        for (int i = 0; i < bullets.Length; i++)
         {
             // Bullets are also removed above highPoint, while obstacles are removed only below
             // endPoint.
             if ((bullets[i].transform.position.y < endPoint.transform.position.y) || (bullets[i].transform.position.y > highPoint.transform.position.y))
             {
                 Destroy(bullets[i].gameObject);
             }
         }

     }
 }
