/*
 * Turns the first touch into tap and swipeUp flags that last one frame. A new touch sets tap and
 * records where it started. While the finger is dragging, its offset from that start is measured.
 */
using UnityEngine;

public class Swipe : MonoBehaviour {

    public bool tap;
    public bool swipeUp;
    public Vector2 startTouch, swipeDelta;
    bool isDragging = false;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Both flags are cleared at the start of each frame.
        tap = swipeUp =  false;


            if (Input.touches.Length > 0)
        {
            if(Input.touches[0].phase == TouchPhase.Began)
            {
                isDragging = true;
                tap = true;
                startTouch = Input.touches[0].position;
            }
            else if(Input.touches[0].phase == TouchPhase.Canceled || Input.touches [0].phase == TouchPhase.Ended)
            {
                isDragging = false;
                Reset();
            }
        }

        swipeDelta = Vector2.zero;
        if (isDragging && Input.touches.Length > 0)
        {
            swipeDelta = Input.touches[0].position - startTouch;
        }

        // For example, a delta of (40, 130) has a length of about 136, which is over 125, and |y|
        // > |x| with y > 0, so swipeUp is set.
        if(swipeDelta.magnitude > 125)
        {
            float x = swipeDelta.x;
            float y = swipeDelta.y;

            if (Mathf.Abs(x) < Mathf.Abs(y))
            {
                if(y > 0)
                {
                    swipeUp = true;
                }
            }
            // Resetting stops the drag, so one drag gives at most one swipe.
            Reset();

        }
	}

    private void Reset()
    {
        isDragging = false;
        startTouch = swipeDelta = Vector2.zero;
    }
}
