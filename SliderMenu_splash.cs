/*
 * Slide-out splash menu: a 170-pixel panel with buttons whose clicks do nothing here, plus a menu
 * button that slides the panel in from the left or back out. OnGUI places its rectangles from
 * MyBoxLeft and MyBoxLeft2, and two coroutines step those values by 5 per frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SliderMenu_splash : MonoBehaviour
{
    public float MyBoxLeft;

    public int MyBoxLeft2;

    public Texture icon;

    public object tBoxRect1;

    public GUIContent Content1;

    public GUIStyle style_button_DF_controller;

    public GUIContent Content2;

    public GUIStyle style_button_diskBox;

    public GUIContent Content3;

    public GUIStyle style_button_fileModule;

    public GUIContent content_button;

    public GUIStyle blockModule_button;

    public GUIContent content_menu1;

    public GUIStyle menu_button1;

    [NonSerialized]
    public static bool Clicked = false;

    public SliderMenu_splash()
    {
        // The panel starts fully off screen: its 170-pixel width ends at x 0.
        MyBoxLeft = -170f;
    }

    static SliderMenu_splash()
    {
    }

    public virtual void OnGUI()
    {
        // Every rectangle except the fixed button at 570, 310 follows MyBoxLeft or MyBoxLeft2, so
        // the panel moves as the coroutines change them.
        Rect rect = new Rect(MyBoxLeft, 10f, 170f, 250f);
        Rect rect2 = new Rect(MyBoxLeft2 - 3, 6f, 40f, 100f);
        Rect rect3 = new Rect(MyBoxLeft - 1, 12f, 140f, 25f);
        Rect rect4 = new Rect(MyBoxLeft + 10, 75f, 120f, 35f);
        Rect rect5 = new Rect(MyBoxLeft + 10, 140f, 120f, 35f);
        int num = 0;
        var backgroundColor = GUI.backgroundColor;
        int num2;
        float a;
        backgroundColor.a = a = num;
        var backgroundColor2 = default(Color);
        GUI.backgroundColor = backgroundColor2 = backgroundColor;
        GUI.Box(rect, icon);
        num2 = 1;
        var backgroundColor3 = GUI.backgroundColor;
        float b;
        backgroundColor3.a = b = num2;
        var backgroundColor4 = default(Color);
        GUI.backgroundColor = backgroundColor4 = backgroundColor3;
        if (GUI.Button(new Rect(570, 310, 266, 57), content_button, blockModule_button))
        {
        }

        if (GUI.Button(rect3, Content1, style_button_DF_controller))
        {
        }

        if (GUI.Button(rect4, Content2, style_button_diskBox))
        {
        }

        if (GUI.Button(rect5, Content3, style_button_fileModule))
        {
        }

        if (GUI.Button(rect2, content_menu1, menu_button1))
        {
            // Both coroutines start on every click, and each runs until its first yield at once.
            // When the panel is closed, AnimateBox_old moves MyBoxLeft to -165 before AnimateBox
            // checks, so AnimateBox does nothing. When it is open, AnimateBox_old's check fails
            // and AnimateBox closes it. One button thus toggles the panel.
            StartCoroutine(AnimateBox_old());
            StartCoroutine(AnimateBox());
            Clicked = true;
        }
    }

    public virtual IEnumerator AnimateBox_old()
    {
        // From -170 and 0, 35 steps of 5 bring MyBoxLeft to 5 and MyBoxLeft2 to 175, the first
        // values that meet both limits.
        if (MyBoxLeft == -170 || MyBoxLeft2 == 0)
        {
            while (MyBoxLeft < 5 || MyBoxLeft2 < 171)
            {
                MyBoxLeft += 5;
                MyBoxLeft2 += 5;
                yield return null;
            }
        }
    }

    public virtual IEnumerator AnimateBox()
    {
        if (MyBoxLeft >= 5 || MyBoxLeft2 >= 171)
        {
            // Runs until both values are back at -170 and 0: 35 steps from 5 and 175.
            while (MyBoxLeft > -170 || MyBoxLeft2 > 0)
            {
                MyBoxLeft -= 5;
                MyBoxLeft2 -= 5;
                yield return null;
            }
        }
    }

    void Main()
    {
    }
}
