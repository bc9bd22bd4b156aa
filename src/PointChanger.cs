using UnityEngine;

/// <summary>
/// Shows the saved points and the best distance on the end screen, spins the model and bobs
/// the title.
/// </summary>
public class PointChanger : MonoBehaviour {

    public GameObject gameText;
    public static int pointCount;
    public GameObject distanceText;
    public static int distanceCount;
    public GameObject obj;
    public GameObject title;
    private float timePassed = 0f;
    bool upwards = true;

    // Use this for initialization
    void Start () {
        // The saved total: PlayerColliderChecker.pointCount holds it only after a pickup this session.
        pointCount = PlayerPrefs.GetInt("points");
        gameText.gameObject.GetComponent<TextMesh>().text = pointCount.ToString();

        // Only a longer run replaces the static best, so it keeps the maximum across scenes for
        // this session.
        if(PlayerColliderChecker.distanceCount > distanceCount)
        {
            distanceCount = PlayerColliderChecker.distanceCount;
        }
        distanceText.gameObject.GetComponent<TextMesh>().text = distanceCount.ToString();
    }
	
	// Update is called once per frame
	void Update () {
        
        obj.transform.Rotate(-50 * Time.deltaTime, 0, 0);
        obj.transform.Rotate(0, -50 * Time.deltaTime, 0);

        timePassed = timePassed + Time.deltaTime;

        // Direction flips every 2 seconds, giving a title drift of about 0.4 units each way.
        if(timePassed > 2)
        {

            upwards = !upwards;
            timePassed = 0;
        }

        if (upwards)
        {
            title.transform.Translate(0, 0.2f * Time.deltaTime, 0);
        }
        else
        {
            title.transform.Translate(0, -0.2f * Time.deltaTime, 0);
        }
	}
}
