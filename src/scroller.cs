/*
 * Moves the background by the vertical distance the scroll image moved since the last frame.
 */
using UnityEngine;

public class scroller : MonoBehaviour {

    public UnityEngine.UI.Image scroll;
    public GameObject background;
    private float lastScrollY;
    private float scrollChange;

    // Use this for initialization
    void Start () {

        lastScrollY = scroll.transform.position.y;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // For example, if the image moves from y 100 to 112, the background shifts by 12 along its
        // own y axis.
        scrollChange = scroll.transform.position.y - lastScrollY;

        lastScrollY = scroll.transform.position.y;

        background.transform.Translate( 0,scrollChange,0);
    }
}
