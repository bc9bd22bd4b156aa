/*
 * Each onClick call flips the shared static soundIsOn flag, which starts true.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

    public static bool soundIsOn = true;

    public void onClick()
    {
        soundIsOn = !soundIsOn;
    }
}
