/*
 * Shows a red-tinted "Fan" caption window next to the pointer while it is over this object's
 * collider. Update records the mouse position, OnMouseOver and OnMouseExit set windowRect5 from it
 * or park the window at -200,-200, and OnGUI draws window 24 from that rectangle on every GUI
 * event.
 */
using System;
using UnityEngine;

[Serializable]
public class on_mouse_over_GizmoFan : MonoBehaviour
{
    public Rect windowRect5;

    public Transform target_position;

    public GUIStyle rolloverTxtStyle;

    public Vector3 mousePosition;

    public virtual void Start()
    {
        // A zero size at an off-screen spot keeps the window hidden until the pointer first
        // enters.
        windowRect5 = new Rect(-200f, -200f, 0f, 0f);
    }

    public virtual void Update()
    {
        mousePosition = Input.mousePosition;
    }

    public virtual void OnGUI()
    {
        GUI.color = Color.red;
        windowRect5 = GUI.Window(24, windowRect5, DoMyWindow5, string.Empty);
    }

    public virtual void OnMouseOver()
    {
        bool Fan_icon_facing = globalvariables.Fan_icon_facing;
        if (Fan_icon_facing)
        {
            // The window follows the stored mouse position: a pointer at (400, 300) puts its
            // corner at (490, 180).
            windowRect5 = new Rect(mousePosition.x + 90f, mousePosition.y - 120f, 60f, 25f);
        }
        bool touchedIcon_Fan = globalvariables.touchedIcon_Fan;
        if (touchedIcon_Fan)
        {
            // This check runs after the facing flag, so when both flags are set, the window ends
            // up parked off screen.
            windowRect5 = new Rect(-200f, -200f, 100f, 60f);
        }
    }

    public virtual void OnMouseExit()
    {
        // Both branches park the window, so leaving always hides it.
        bool Fan_icon_facing = globalvariables.Fan_icon_facing;
        if (Fan_icon_facing != false)
        {
            windowRect5 = new Rect(-200f, -200f, 100f, 60f);
        }
        else
        {
            windowRect5 = new Rect(-200f, -200f, 100f, 60f);
        }
    }

    public virtual void DoMyWindow5(int windowID)
    {
        // The ID matches the one passed to GUI.Window in OnGUI.
        GUI.BringWindowToFront(24);
        int a = 0;
        Color backgroundColor = GUI.backgroundColor;
        float num = backgroundColor.a = a;
        Color color = backgroundColor;
        GUI.backgroundColor = color;
        GUI.Label(new Rect(5f, 1f, 300f, 180f), "   Fan", rolloverTxtStyle);
        int a2 = 1;
        Color backgroundColor2 = GUI.backgroundColor;
        float num3 = backgroundColor2.a = a2;
        Color color2 = backgroundColor2;
        GUI.backgroundColor = color2;
    }
}
