using UnityEngine;

public class scroller : MonoBehaviour {

    public UnityEngine.UI.Image scroll;
    public GameObject background;
    private float initPos;
    private float finalPos;

    // Use this for initialization
    void Start () {

        initPos = scroll.transform.position.y;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Per-frame change of the slider's y, e.g. 3.0 to 3.5 moves the background up 0.5.
        finalPos = scroll.transform.position.y - initPos;

        // Stored after the delta so the next frame measures only new movement.
        initPos = scroll.transform.position.y;

        background.transform.Translate( 0,finalPos,0);
    }
}
