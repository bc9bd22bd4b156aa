using UnityEngine;

/// <summary>
/// Shakes the camera after a crash: ShakeCamera(2f, 0.2f) moves it up to 0.2 units around where it
/// stood, every frame for 2 seconds of game time, then puts it back. The two seconds match the delay
/// before the scene reloads.
/// </summary>
public class CameraShake : MonoBehaviour
{
    private float shakeTimeLeft;
    private float shakeAmount;
    private Vector3 restPosition;

    public void ShakeCamera(float shakeDuration, float amount)
    {
        restPosition = transform.position;
        shakeTimeLeft = shakeDuration;
        shakeAmount = amount;
    }

    void Update()
    {
        if (shakeTimeLeft > 0)
        {
            shakeTimeLeft -= Time.deltaTime;
            if (shakeTimeLeft > 0)
            {
                transform.position = restPosition + new Vector3(Random.Range(-shakeAmount, shakeAmount), Random.Range(-shakeAmount, shakeAmount), 0);
            }
            else
            {
                transform.position = restPosition;
            }
        }
    }
}
