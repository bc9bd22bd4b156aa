/*
 * Holds a static loadAllInformation method whose body is empty, so calling it does nothing.
 */
using UnityEngine;

public class LoadInformation {

    public static void loadAllInformation()
    {
    }
}
