/*
 * Shows a red-tinted caption window naming the enclosure card while the pointer is over this
 * object's collider. OnMouseOver and OnMouseExit only move windowRect5, either on screen or parked
 * at -200,-200. OnGUI draws window 4 from that rectangle on every GUI event, and global flags
 * decide when it shows.
 */
using System;
using UnityEngine;

[Serializable]
public class onMouseOver_ENC : MonoBehaviour
{
    [NonSerialized]
    public static bool urIN;

    public Rect windowRect5;

    public Transform target_position;

    public GUIStyle rolloverTxtStyle;

    public Vector3 mousePosition;

    public RaycastHit hit_rotate;

    private int layerMask_rotate = 8192;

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
        // GUI.Window returns the rectangle it drew, so assigning it back keeps the field in step
        // with the window.
        windowRect5 = GUI.Window(4, windowRect5, DoMyWindow5, string.Empty);
    }

    public virtual void OnMouseOver()
    {
        bool ENC_icon_facing = globalvariables.ENC_icon_facing;
        if (ENC_icon_facing)
        {
            windowRect5 = new Rect(475f, 30f, 300f, 25f);
        }
        bool touchedIcon_HD = globalvariables.touchedIcon_HD;
        // This check runs after the facing flag, so when both flags are set, the window ends up
        // parked off screen.
        if (touchedIcon_HD)
        {
            windowRect5 = new Rect(-200f, -200f, 300f, 60f);
        }
    }

    public virtual void OnMouseExit()
    {
        // Both branches park the window, so leaving always hides it whatever the flag holds.
        bool ENC_icon_facing = globalvariables.ENC_icon_facing;
        if (ENC_icon_facing != false)
        {
            windowRect5 = new Rect(-200f, -200f, 300f, 60f);
        }
        else
        {
            windowRect5 = new Rect(-200f, -200f, 300f, 60f);
        }
    }

    public virtual void DoMyWindow5(int windowID)
    {
        GUI.BringWindowToFront(4);
        int a = 0;
        Color backgroundColor = GUI.backgroundColor;
        float num = backgroundColor.a = a;
        Color color = backgroundColor;
        GUI.backgroundColor = color;
        GUI.Label(new Rect(5f, 1f, 300f, 180f), "Enclosure Communications Card / ENC Card", rolloverTxtStyle);
        int a2 = 1;
        Color backgroundColor2 = GUI.backgroundColor;
        float num3 = backgroundColor2.a = a2;
        Color color2 = backgroundColor2;
        GUI.backgroundColor = color2;
    }
}
