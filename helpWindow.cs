/*
 * Shows a help panel as GUI window 2 near the top of the screen. Start sets the window's rectangle
 * once, OnGUI draws the window each GUI event with a see-through background, and DoMyWindow3 fills
 * it with two icon buttons and their captions.
 */
using System;
using UnityEngine;

[Serializable]
public class helpWindow : MonoBehaviour
{
    public Rect windowRect3;

    public int MyBoxDownFinal_SF1 = 400;

    public object divide_cross_SF1;

    public GUIContent dropdown_content;

    public GUIContent hanging_icon_content;

    public GUIContent arrow_back_content;

    public virtual void Start()
    {
        int num = 640;
        int width = Screen.width;
        // Integer division keeps the left edge whole: a 1280-pixel screen gives (1280 - 640) / 2 =
        // 320, and a screen narrower than 640 gives a negative edge.
        int num2 = width - num;
        divide_cross_SF1 = num2 / 2;
        // The y expression reduces to 20 for any screen height, and the window is as wide as the
        // whole screen.
        windowRect3 = new Rect(Convert.ToSingle(divide_cross_SF1), Screen.height - (Screen.height - 20), width, 500f);
    }

    public virtual void Update()
    {
    }

    public virtual void DoMyWindow3(int windowID)
    {
        GUI.BringWindowToFront(2);
        GUILayout.BeginArea(new Rect(5f, 30f, Screen.width - 10, 145f), "Help", GUI.skin.window);
        GUI.RepeatButton(new Rect(5f, 20f, 193f, 33f), dropdown_content, string.Empty);
        GUI.Label(new Rect(200f, 20f, Screen.width - 10, 145f), "For selecting the products from the drop down menu.");
        GUI.RepeatButton(new Rect(160f, 45f, 43f, 50f), hanging_icon_content, string.Empty);
        GUI.Label(new Rect(200f, 50f, Screen.width - 10, 145f), "To see the sub object");
        GUILayout.EndArea();
    }

    public virtual void OnGUI()
    {
        int a = 0;
        Color backgroundColor = GUI.backgroundColor;
        // Color is a struct, so alpha is set on a copy and written back; 0 hides the window
        // background, and the later reset to 1 keeps it from affecting other GUI code.
        float num = backgroundColor.a = a;
        Color color = backgroundColor;
        GUI.backgroundColor = color;
        windowRect3 = GUI.Window(2, windowRect3, DoMyWindow3, string.Empty);
        int a2 = 1;
        Color backgroundColor2 = GUI.backgroundColor;
        float num3 = backgroundColor2.a = a2;
        Color color2 = backgroundColor2;
        GUI.backgroundColor = color2;
    }
}
