/*
 * Draws a GUI panel whose menu button toggles the static showGUI flag, and fades the lower
 * controls in or out to match. Each click flips a per-instance counter between 1 and 2, and also
 * raises the static Clicked and globalvariables.HardDriveMove. Update turns showGUI into an alpha
 * every frame, and OnGUI writes that alpha into GUI.color before it draws the label and button
 * controls under the menu and home buttons.
 */
using UnityEngine;

[System.Serializable]
public class Slider_HUS130_BlockModule_old : MonoBehaviour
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
    public Renderer renderer1;
    public Renderer renderer2;
    public Renderer renderer3;
    public Renderer renderer4;
    public Renderer renderer5;
    public bool flagClicked;
    /// <summary>
    /// This flag is static, so every instance of this class reads and writes the same one.
    /// </summary>
    [System.NonSerialized] public static bool showGUI;
    public int alpha;
    public float cnt_hide = 1;

    public Slider_HUS130_BlockModule_old()
    {
        MyBoxLeft = 5;
        // This puts the menu button at x 168.
        MyBoxLeft2 = 171;
    }

    public virtual void Update()
    {
        if (showGUI)
            FadeIn();
        else
            FadeOut();
    }

    /// <summary>
    /// Mathf.Lerp clamps t to 0..1, so once Time.time passes 0.2 s the result is 1. The int cast
    /// leaves alpha at only 0 or 1.
    /// </summary>
    public virtual void FadeIn()
    {
        alpha = 1;
        alpha = (int)Mathf.Lerp(0, alpha, Time.time * 5);
    }

    /// <summary>
    /// Past 0.2 s of game time, t clamps to 1 and alpha drops to 0 in one frame.
    /// </summary>
    public virtual void FadeOut() => alpha = (int)Mathf.Lerp(alpha, 0, Time.time * 5);

    public virtual void fadeOutBox() {}

    public virtual void OnGUI()
    {
        var rect_MyBox_HUS133 = new Rect(MyBoxLeft, 10, 170, 460);
        var rect_menu_button = new Rect(MyBoxLeft2 - 3, 15, 40, 100);
        var rect_Content1_buttons = new Rect(40, 15, 150, 40);
        var rect_Content = new Rect(40, 58, 120, 20);
        var rect_style_button_SF_controller = new Rect(40, 75, 120, 35);
        var rect_Content1 = new Rect(40, 121, 120, 20);
        var rect_button_25_Hardrive = new Rect(40, 140, 120, 35);
        if (GUI.Button(rect_menu_button, content_menu, menu_button))
        {
            Clicked = true;
            globalvariables.HardDriveMove = true;
            // Counter 1 shows the panel and becomes 2; counter 2 hides it and becomes 1.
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
        if (GUI.Button(new Rect(750, 15, 70, 50), content_button,
                home_button))
        {
        }
        // This is set after the menu and home buttons, so only the controls drawn below take this
        // alpha.
        var guiAlpha = alpha;
        var guiColor = GUI.color;
        guiColor.a = guiAlpha;
        GUI.color = guiColor;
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
    }

    public virtual void Main()
    {
    }
}
