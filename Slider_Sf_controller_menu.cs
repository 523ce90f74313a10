/*
 * Draws a GUI side panel that slides in from the left, and back out, when its menu button is
 * clicked. MyBoxLeft places the box and its controls, and MyBoxLeft2 places the menu button. Each
 * click starts both slide coroutines, and their guards let only one of them move the panel, 5
 * pixels per frame. Clicks also raise the static Clicked and globalvariables.HardDriveMove.
 */
using UnityEngine;

[System.Serializable]
public class Slider_Sf_controller_menu : MonoBehaviour
{
    public int MyBoxLeft;
    public int MyBoxLeft2;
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
    [System.NonSerialized] public static bool Clicked;
    public bool flagClicked;
    /// <summary>
    /// MyBoxLeft2 stays 0, so the panel starts hidden at x -170 and the menu button starts at x -3.
    /// </summary>
    public Slider_Sf_controller_menu() => MyBoxLeft = -170;

    public virtual void OnGUI()
    {
        var rect_MyBox_HUS133 = new Rect(MyBoxLeft, 10, 170, 250);
        var rect_menu_button = new Rect(MyBoxLeft2 - 3, 6, 40, 100);
        var rect_Content1_buttons = new Rect(MyBoxLeft - 1, 12, 140, 25);
        var rect_Content = new Rect(MyBoxLeft + 10, 58, 150, 40);
        var rect_style_button_SF_controller = new Rect(MyBoxLeft + 20, 71, 140, 30);
        var rect_Content1 = new Rect(MyBoxLeft + 10, 121, 140, 40);
        var rect_button_25_Hardrive = new Rect(MyBoxLeft + 14, 134, 160, 30);
        // Only the box gets background alpha 0. It is set back to 1 so the buttons after it keep
        // an opaque background.
        var boxAlpha = 0;
        var background = GUI.backgroundColor;
        background.a = boxAlpha;
        GUI.backgroundColor = background;
        GUI.Box(rect_MyBox_HUS133, icon);
        var buttonAlpha = 1;
        background = GUI.backgroundColor;
        background.a = buttonAlpha;
        GUI.backgroundColor = background;
        // This button is anchored 100 pixels in from the right edge of the screen.
        if (GUI.Button(new Rect(Screen.width - 100, 15, 70, 50), content_button,
                home_button))
        {
        }
        if (GUI.Button(rect_Content1_buttons, Content1_buttons,
                style_button_DF_controller))
        {
        }
        GUI.Label(rect_Content, Content, style);
        if (GUI.RepeatButton(rect_style_button_SF_controller,
                Content1_buttons, style_button_SF_controller))
        {
        }
        GUI.Label(rect_Content1, Content1, style);
        if (GUI.RepeatButton(rect_button_25_Hardrive,
                Content1_buttons, style_button_25_Hardrive))
        {
        }
        if (GUI.Button(rect_menu_button, content_menu, menu_button))
        {
            // Both coroutines run to their first yield at once. From -170 and 0, AnimateBox_old
            // steps to -165 and 5, so AnimateBox's guard then fails and it returns.
            StartCoroutine(AnimateBox_old());
            StartCoroutine(AnimateBox());
            Clicked = true;
            globalvariables.HardDriveMove = true;
        }
    }

    /// <summary>
    /// Slides the panel in over 35 frames, ending at 5 and 175. If a click lands mid-slide, neither
    /// guard passes, so nothing new starts.
    /// </summary>
    public virtual System.Collections.IEnumerator AnimateBox_old()
    {
        if (MyBoxLeft == -170 || MyBoxLeft2 == 0)
            while (MyBoxLeft < 5 || MyBoxLeft2 < 171)
            {
                MyBoxLeft += 5;
                MyBoxLeft2 += 5;
                yield return null;
            }
    }

    /// <summary>
    /// Reverses the slide in 35 steps, from 5 and 175 back to -170 and 0.
    /// </summary>
    public virtual System.Collections.IEnumerator AnimateBox()
    {
        if (MyBoxLeft >= 5 || MyBoxLeft2 >= 171)
            while (MyBoxLeft > -170 || MyBoxLeft2 > 0)
            {
                MyBoxLeft -= 5;
                MyBoxLeft2 -= 5;
                yield return null;
            }
    }

    public virtual void Main()
    {
    }
}
