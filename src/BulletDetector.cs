using UnityEngine;

public class BulletDetector : MonoBehaviour
{
    

    private int health = 100;
    public GameObject healthBar;
    public GameObject camera1;  

    private void OnCollisionEnter(Collision collision)
    {
        // Only objects tagged exactly "Bullets" cost health; every other collision is ignored.
        if (collision.gameObject.tag == "Bullets")
        {
            // Seven per hit: 14 hits leave 2, and the 15th reaches -5.
            health -= 7;
            // Scales the bar's current x by health over the health before this hit, so the bar stays
            // at health/100 of its full width: 0.93 after one hit, 0.86 after two.
            healthBar.transform.localScale =  new Vector3( health / (health + 7.0f)*healthBar.transform.localScale.x, healthBar.transform.localScale.y, healthBar.transform.localScale.z);
            if(health <= 0)
            {
                Destroy(gameObject);
                health = 100;
                
            }
        }
    }
}
