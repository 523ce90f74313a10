/*
 * Slide-out side menu for the block-module view. OnGUI draws a 200-pixel panel whose buttons load
 * the splash scene or change which of three renderers are visible and which link GUI behaviour is
 * on. A toggle button slides the panel in or out through AnimateBox. Several buttons set flags in
 * globalvariables.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Slider_HUS130_BlockModule : MonoBehaviour
{
    public float MyBoxLeft;

    public int MyBoxLeft2;

    public Texture icon;

    public Texture icon2;

    public object tBoxRect1;

    [NonSerialized]
    public static bool Clicked = false;

    public Renderer renderer1;

    public Renderer renderer4;

    public Renderer renderer23;

    public GUIStyle customGuiStyle;

    public Slider_HUS130_BlockModule()
    {
        // The panel starts just off the left edge; MyBoxLeft2 starts at 0, which matches
        // AnimateBox's closed state.
        MyBoxLeft = -200f;
    }

    static Slider_HUS130_BlockModule()
    {
    }

    public virtual void OnGUI()
    {
        // The panel and every button except the toggle follow MyBoxLeft; the toggle follows
        // MyBoxLeft2.
        Rect rect = new Rect(MyBoxLeft, 20f, 200f, 720f);
        Rect rect2;
        var rect3 = rect2 = new Rect(MyBoxLeft2, 20f, 100f, 50f);
        object obj = tBoxRect1 = rect2;
        Rect rect4 = new Rect(MyBoxLeft + 35, 25f, 140f, 50f);
        Rect rect5 = new Rect(MyBoxLeft + 35, 85f, 140f, 50f);
        Rect rect6 = new Rect(MyBoxLeft + 55, 140f, 120f, 30f);
        Rect rect7 = new Rect(MyBoxLeft + 35, 180f, 140f, 50f);
        Rect rect8 = new Rect(MyBoxLeft + 55, 235f, 120f, 30f);
        GUI.Box(rect, icon);
        if (GUI.Button(rect4, "Home"))
        {
            Application.LoadLevel("splash");
            // These components must be on this same GameObject, or the enabled assignment throws
            // after the scene load is requested.
            object obj2 = GetComponent(typeof(GUImenu_SFcontrollerlink));
            (obj2 as MonoBehaviour).enabled = false;
            object obj3 = GetComponent(typeof(GUImenu_25Drivelink));
            (obj3 as MonoBehaviour).enabled = false;
            object obj4 = GetComponent(typeof(RotateToBackforDrive));
            (obj4 as MonoBehaviour).enabled = false;
        }

        if (GUI.Button(rect5, "Back"))
        {
            renderer1.enabled = true;
            renderer4.enabled = true;
            renderer23.enabled = true;
            globalvariables.flaggButtonClicked = true;
            object obj5 = GetComponent(typeof(GUImenu_25Drivelink));
            (obj5 as MonoBehaviour).enabled = true;
        }

        // RepeatButton: this block runs on every pass while the button is held, not once per
        // click.
        if (GUI.RepeatButton(rect7, "Front"))
        {
            renderer23.enabled = true;
            renderer1.enabled = true;
            renderer4.enabled = true;
            globalvariables.flaggButtonClicked_SF_Controller = true;
            object obj6 = GetComponent(typeof(GUImenu_SFcontrollerlink));
            (obj6 as MonoBehaviour).enabled = true;
        }

        if (GUI.RepeatButton(rect8, "SF_Controller"))
        {
            // The GUI colours set here are not put back in this method, so controls drawn later in
            // this pass also use white content on a grey background.
            var contentColor = GUI.contentColor;
            var color = default(Color);
            GUI.contentColor = color = Color.white;
            var backgroundColor = GUI.backgroundColor;
            var color3 = default(Color);
            GUI.backgroundColor = color3 = Color.grey;
            // SF_Controller shows only renderer4, the 2.5 Hard Drive button shows only renderer23,
            // and Back and Front show all three.
            renderer23.enabled = false;
            renderer1.enabled = false;
            renderer4.enabled = true;
            object obj7 = GetComponent(typeof(GUImenu_25Drivelink));
            (obj7 as MonoBehaviour).enabled = true;
        }

        if (GUI.RepeatButton(rect6, "2.5 Hard Drive"))
        {
            var contentColor2 = GUI.contentColor;
            var color5 = default(Color);
            GUI.contentColor = color5 = Color.white;
            var backgroundColor2 = GUI.backgroundColor;
            var color7 = default(Color);
            GUI.backgroundColor = color7 = Color.grey;
            renderer1.enabled = false;
            renderer4.enabled = false;
            renderer23.enabled = true;
            object obj8 = GetComponent(typeof(GUImenu_25Drivelink));
            (obj8 as MonoBehaviour).enabled = true;
        }

        if (GUI.Button((Rect)tBoxRect1, new GUIContent(icon2, "Click to view the MENU")))
        {
            StartCoroutine(AnimateBox());
            Clicked = true;
            globalvariables.HardDriveMove = true;
        }
    }

    /// <summary>
    /// Toggles the panel. From the closed state (-200, 0), 44 steps of 5 reach 20 and 220 together;
    /// from exactly 20 or 220 it runs back through the same 44 steps. A click mid-slide matches
    /// neither state, so this coroutine ends without moving anything.
    /// </summary>
    public virtual IEnumerator AnimateBox()
    {
        if (MyBoxLeft == -200f || MyBoxLeft2 == 0)
        {
            while (MyBoxLeft < 20f || MyBoxLeft2 < 220f)
            {
                MyBoxLeft += 5f;
                // MyBoxLeft2 is an int, so the sum is cast back; each step is still a whole 5.
                MyBoxLeft2 = (int)(MyBoxLeft2 + 5f);
                yield return null;
            }
        }
        else
        {
            if (MyBoxLeft == 20f || MyBoxLeft2 == 220f)
            {
                while (MyBoxLeft > -200f || (float)MyBoxLeft2 > 0f)
                {
                    MyBoxLeft -= 5f;
                    MyBoxLeft2 = (int)(MyBoxLeft2 - 5f);
                    yield return null;
                }
            }
        }
    }

    void Main()
    {
    }
}
