/*
 * Stores a colour scheme number from 1 to 10 in a static field, then reloads the scene at build
 * index 0. Each public method sets one value, logs it and triggers that reload, so a ChangeColor
 * in the loaded scene reads the new value in its Start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ChooseColor : MonoBehaviour
{
    /// <summary>
    /// Static, so it survives the scene load that follows each assignment. It stays 1 until one of
    /// the methods runs.
    /// </summary>
    public static int color = 1;

    public void color1()
    {
        color = 1;
        Debug.Log(color.ToString());
        // The load comes after the assignment, so the reloaded scene's Start methods see the
        // updated value.
        SceneManager.LoadScene(0);
    }
    public void color2()
    {
        color = 2;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
    public void color3()
    {
        color = 3;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
    public void color4()
    {
        color = 4;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
    public void color5()
    {
        color = 5;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
    public void color6()
    {
        color = 6;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
    public void color7()
    {
        color = 7;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
    public void color8()
    {
        color = 8;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
    public void color9()
    {
        color = 9;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
    public void color10()
    {
        color = 10;
        Debug.Log(color.ToString());
        SceneManager.LoadScene(0);
    }
}
