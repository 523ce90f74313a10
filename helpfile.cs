/*
 * Draws a top-right row of back, home, help and close icons and a centred help picture on every
 * GUI event, and turns presses on the four icons into scene loads or quitting.
 */
using System;
using UnityEngine;

[Serializable]
public class helpfile : MonoBehaviour
{
    public Texture popIcon_back;

    public Texture popIcon_home;

    public Texture popIcon_close;

    public Texture popIcon_help;

    public Texture popIcon_help_content;

    public virtual void OnGUI()
    {
        int num = popIcon_help_content.width / 2;
        int width = Screen.width;
        int num2 = width - num;
        // The picture is drawn at half its texture width and centred: a 1200-wide texture on a
        // 1280 screen gives width 600 and x = (1280 - 600) / 2 = 340.
        int num3 = num2 / 2;
        Rect position = new Rect(Screen.width - 240, 0f, 50f, 50f);
        GUI.Box(position, popIcon_back);
        Rect position2 = new Rect(Screen.width - 180, 0f, 50f, 50f);
        GUI.Box(position2, popIcon_home);
        Rect position3 = new Rect(Screen.width - 120, 0f, 50f, 50f);
        GUI.Box(position3, popIcon_help);
        Rect position4 = new Rect(num3, Screen.height - 830, num, popIcon_help_content.height);
        GUI.Box(position4, popIcon_help_content);
        Rect position5 = new Rect(Screen.width - 60, 0f, 50f, 50f);
        GUI.Box(position5, popIcon_close);
        // RepeatButton returns true on each GUI event while held, and reuses the box rectangles so
        // the pressable area matches the drawn icon.
        if (GUI.RepeatButton(position, new GUIContent(popIcon_back, "Home")))
        {
            Application.LoadLevel("DF_Controller");
        }
        if (GUI.RepeatButton(position2, new GUIContent(popIcon_home, "Home")))
        {
            Application.LoadLevel("startPage");
        }
        if (GUI.RepeatButton(position3, new GUIContent(popIcon_help, "Help")))
        {
            Application.LoadLevel("helpfile");
        }
        if (GUI.RepeatButton(position5, new GUIContent(popIcon_close, "Close")))
        {
            Application.Quit();
        }
    }
}
