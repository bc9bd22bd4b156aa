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
            // Scales the bar's current x by health/100, so the first hit multiplies it by 0.93.
            healthBar.transform.localScale =  new Vector3( health / 100.0f*healthBar.transform.localScale.x, healthBar.transform.localScale.y, healthBar.transform.localScale.z);
            if(health <= 0)
            {
                Destroy(gameObject);
                health = 100;
                
            }
        }
    }
}
