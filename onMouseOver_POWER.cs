/*
 * Shows a red-tinted "Power Supply" caption window while the pointer is over this object's
 * collider. OnMouseOver and OnMouseExit only move windowRect5, either on screen or parked at
 * -200,-200. OnGUI draws window 5 from that rectangle on every GUI event, and global flags decide
 * when it shows.
 */
using System;
using UnityEngine;

[Serializable]
public class onMouseOver_POWER : MonoBehaviour
{
    [NonSerialized]
    public static bool urIN;

    public Rect windowRect5;

    public Transform target_position;

    public GUIStyle rolloverTxtStyle;

    public Vector3 mousePosition;

    public RaycastHit hit_rotate;

    private int layerMask_rotate = 524288;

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
        windowRect5 = GUI.Window(5, windowRect5, DoMyWindow5, string.Empty);
    }

    public virtual void OnMouseOver()
    {
        bool POWER_icon_facing = globalvariables.POWER_icon_facing;
        if (POWER_icon_facing)
        {
            windowRect5 = new Rect(550f, 30f, 150f, 25f);
        }
        bool touchedIcon_power = globalvariables.touchedIcon_power;
        if (touchedIcon_power)
        {
            // This check runs after the facing flag, so when both flags are set, the window ends
            // up parked off screen.
            windowRect5 = new Rect(-200f, -200f, 150f, 60f);
        }
    }

    public virtual void OnMouseExit()
    {
        // Both branches park the window, so leaving always hides it whatever the flag holds.
        bool POWER_icon_facing = globalvariables.POWER_icon_facing;
        if (POWER_icon_facing != false)
        {
            windowRect5 = new Rect(-200f, -200f, 150f, 60f);
        }
        else
        {
            windowRect5 = new Rect(-200f, -200f, 150f, 60f);
        }
    }

    public virtual void DoMyWindow5(int windowID)
    {
        GUI.BringWindowToFront(5);
        int a = 0;
        Color backgroundColor = GUI.backgroundColor;
        // Color is a struct, so alpha is set on a copy and written back; 0 hides the background
        // while the label draws, and the reset to 1 afterwards restores it.
        float num = backgroundColor.a = a;
        Color color = backgroundColor;
        GUI.backgroundColor = color;
        GUI.Label(new Rect(5f, 1f, 300f, 180f), "Power Supply", rolloverTxtStyle);
        int a2 = 1;
        Color backgroundColor2 = GUI.backgroundColor;
        float num3 = backgroundColor2.a = a2;
        Color color2 = backgroundColor2;
        GUI.backgroundColor = color2;
    }
}
