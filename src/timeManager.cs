/*
 * Halves game speed on doSlowMotion and restores normal speed after two seconds of scaled time.
 */
using UnityEngine;

public class timeManager : MonoBehaviour
{
    private float currentSlowMo;
    private float slowDownLength = 2.0f;
    private float slowMotionScale = 0.5f;
    public void doSlowMotion(){
     
     Time.timeScale = slowMotionScale;
     Time.fixedDeltaTime = Time.timeScale * 0.02f;
    }
    void Update()
    {
       if(Time.timeScale == slowMotionScale){
        
        // deltaTime is scaled, so two scaled seconds last four real seconds at a scale of 0.5.
        currentSlowMo += Time.deltaTime;
        
       }
       // Both timeScale and the physics step go back to normal speed.
       if(currentSlowMo >= slowDownLength){
           
           currentSlowMo = 0.0f;
           Time.timeScale = 1.0f;
           Time.fixedDeltaTime = Time.timeScale * 0.02f;

       }
    }
}
