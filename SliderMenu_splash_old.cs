/*
 * Older fixed-position menu whose panel buttons fade in and out instead of sliding. The menu
 * button flips showGUI through the cnt_hide counter. Update moves alpha toward 1 or 0 each frame
 * according to showGUI, and OnGUI applies alpha to GUI.color before drawing the panel buttons.
 */
using System;
using UnityEngine;

[Serializable]
public class SliderMenu_splash_old : MonoBehaviour
{
    public int MyBoxLeft = 5;

    public int MyBoxLeft2 = 171;

    public Texture icon;

    public object tBoxRect1;

    public GUIContent Content;

    public GUIContent Content1;

    public GUIContent Content1_buttons;

    public GUIStyle style;

    public GUIStyle style_button_DF_controller;

    public GUIStyle style_button_SF_controller;

    public GUIStyle style_button_25_Hardrive;

    public GUIContent content_button;

    public GUIStyle home_button;

    public GUIContent content_menu;

    public GUIStyle menu_button;

    [NonSerialized]
    public static bool Clicked = false;

    public bool flagClicked;

    [NonSerialized]
    public static bool showGUI = false;

    public float alpha;

    /// <summary>
    /// Toggle state for the menu button: 1 means the next click shows the buttons, 2 means it hides
    /// them.
    /// </summary>
    public float cnt_hide = 1;

    static SliderMenu_splash_old()
    {
    }

    public virtual void Update()
    {
        if (showGUI)
        {
            FadeIn();
            print("showGUI-fadein =" + showGUI);
        }
        else
        {
            FadeOut();
            print("showGUI-fadeout =" + showGUI);
        }
    }

    /// <summary>
    /// At 60 frames per second t is about 0.083, so alpha starting at 0 becomes about 0.083, then
    /// about 0.16, closing roughly 8 percent of the remaining gap each frame.
    /// </summary>
    public virtual void FadeIn()
    {
        // Time.deltaTime * 5 is used as t, so alpha eases toward 1 a little each frame.
        alpha = Mathf.Lerp(alpha, 1, Time.deltaTime * 5);
    }

    public virtual void FadeOut()
    {
        // Same here: alpha eases toward 0.
        alpha = Mathf.Lerp(alpha, 0, Time.deltaTime * 5);
    }

    public virtual void OnGUI()
    {
        Rect rect = new Rect(MyBoxLeft, 10f, 170f, 460f);
        Rect rect2;
        var rect3 = rect2 = new Rect(MyBoxLeft2, 10f, 40f, 100f);
        // The menu rectangle is boxed into tBoxRect1 and unboxed again for the button.
        object obj = tBoxRect1 = rect2;
        Rect rect4 = new Rect(40f, 15f, 150f, 40f);
        Rect rect5 = new Rect(40f, 75f, 120f, 35f);
        Rect rect6 = new Rect(40f, 140f, 120f, 35f);
        Rect rect7 = (Rect)tBoxRect1;
        if (GUI.Button(rect7, content_menu, menu_button))
        {
            Clicked = true;
            globalvariables.HardDriveMove = true;
            // Clicks alternate between 1 and 2, so each click reverses the fade direction that
            // Update follows.
            if (cnt_hide == 1)
            {
                showGUI = true;
                cnt_hide = 2;
                print("cnt = " + cnt_hide);
            }
            else if (cnt_hide == 2)
            {
                showGUI = false;
                cnt_hide = 1;
                print("cnt = " + cnt_hide);
            }
        }

        if (GUI.Button(new Rect(750, 15f, 70f, 50f), content_button, home_button))
        {
        }

        // The fade's alpha goes into GUI.color, which tints the controls drawn after it.
        float a = alpha;
        var color = GUI.color;
        float b;
        color.a = b = a;
        var color3 = default(Color);
        GUI.color = color3 = color;
        if (GUI.Button(rect4, Content1, style_button_DF_controller))
        {
        }

        // With GUI.enabled false, the next two buttons are drawn greyed out and cannot be clicked;
        // it is switched back on after them.
        GUI.enabled = false;
        if (GUI.Button(rect5, "HUS130_DiskBox"))
        {
        }

        if (GUI.Button(rect6, "HUS130_FileModule"))
        {
        }

        GUI.enabled = true;
    }

    void Main()
    {
    }
}
