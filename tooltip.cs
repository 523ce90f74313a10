/*
 * While the mouse is over a fixed 100x20 area at (100, 100), hides the system pointer and draws
 * myCursor in its place. That area holds a label-less repeat button with the tooltip "Zoom In".
 */
using System;
using UnityEngine;
using Boo.Lang;
[Serializable]
public class tooltip : MonoBehaviour
{
    public Texture2D myCursor;
    public int cursorSizeX;
    public int cursorSizeY;
    public bool condition;
    private bool movePlus;
    [NonSerialized]
    public static bool change_cursor;
    public tooltip()
    {
        cursorSizeX = 32;
        cursorSizeY = 32;
        this.condition = true;
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void OnGUI()
    {
        Rect _roi_SF1 = new Rect(100f, 100f, 100f, 20f);
        this.movePlus = GUI.RepeatButton(_roi_SF1, new GUIContent(string.Empty, "Zoom In"));
        // Event.current.mousePosition uses GUI coordinates with a top-left origin, the same as the
        // Rect. The shared static flag is recomputed on every GUI event.
        if (_roi_SF1.Contains(Event.current.mousePosition))
        {
            tooltip.change_cursor = true;
        }
        else
        {
            tooltip.change_cursor = false;
        }
        if (tooltip.change_cursor)
        {
            this.condition = false;
            Screen.showCursor = false;
        }
        else
        {
            this.condition = true;
            Screen.showCursor = true;
        }
        if (!(this.condition))
        {
            // Input.mousePosition has a bottom-left origin, so y is flipped with Screen.height.
            // The half-size terms cancel, so the texture's top-left corner sits on the pointer:
            // pointer (200, 150) on a 600-high screen draws at (200, 450).
            GUI.DrawTexture(new Rect(Input.mousePosition.x - this.cursorSizeX / 2 + this.cursorSizeX / 2, Screen.height - Input.mousePosition.y - this.cursorSizeY / 2 + this.cursorSizeY / 2, ((float)(this.cursorSizeX)), ((float)(this.cursorSizeY))), this.myCursor);
        }
    }
}
