/*
 * Runs a bottom toolbar and three sliding image panels (help, resources, contact) over the scene,
 * and zooms this object's camera or moves a target. OnGUI draws the panels and the toolbar on
 * every GUI pass. The toolbar's window function stores button states in fields, and FixedUpdate
 * reads those fields later to set globalvariables flags, load a level, zoom or nudge the target.
 * Whether each panel sits on screen depends on a globalvariables flag. Start must run before OnGUI
 * so that the start pose and the window rectangles are set.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class cameraZoom_Blk_Module : MonoBehaviour
{
    public Rect windowRect2;
    private bool moveIn;
    private bool moveOut;
    public Texture icon_1;
    public Texture tex_cursor;
    public Texture tex;
    public Texture tex2;
    public Texture tex3;
    public Texture tex4;
    public Texture tex5;
    public Texture tex6;
    public Texture tex7;
    public Texture tex8;
    public Texture tex9;
    public Texture tex10;
    public Texture2D tex13;
    public GUIStyle style_1;
    public GUIContent DraviriaLogo;
    public GUIStyle style_button;
    private bool Reset;
    /// <summary>
    /// Held states that FixedUpdate turns into 0.1-degree zoom steps per physics tick.
    /// </summary>
    private bool movePlus;
    private bool moveMinus;
    /// <summary>
    /// Overwritten by the toolbar RepeatButtons on every OnGUI pass and read in FixedUpdate, so
    /// each one keeps its last value between GUI events.
    /// </summary>
    private bool maile;
    private bool help;
    private bool home;
    private bool mail;
    /// <summary>
    /// Direction flags that FixedUpdate turns into 0.01-unit nudges of the target per physics step.
    /// </summary>
    private bool moveLeft1;
    private bool moveRight1;
    private bool moveUp1;
    private bool moveDown1;
    public Transform target;
    public Vector3 startPos;
    /// <summary>
    /// Static, so all instances share one value and the last Start to run sets it.
    /// </summary>
    [NonSerialized] public static Quaternion startRot = new Quaternion();
    public float startFieldOfView;
    public Transform toFace;
    public Quaternion endRot;
    public GameObject ObjectisMainCamera;
    public Texture popTxtBG1;
    public int MyBoxDownFinal_SF1 = 400;
    /// <summary>
    /// Holds a boxed int from Start, not a float.
    /// </summary>
    public object divide_cross_SF1;
    public Rect windowRect1_HELP;
    public Texture2D tex_help;
    public Texture close_help;
    [NonSerialized] public static bool Help_but_clicked = new bool();
    public Rect windowRect1_Resource1;
    public Texture2D tex_Resource;
    public Texture close_Resource;
    public Rect windowRect1_contact;
    public Texture2D tex_contact;
    public Texture close_contact;
    /// <summary>
    /// Size and position of a hidden hover button. While the mouse is away it is parked at
    /// -600,-600 with zero size, so it cannot be clicked.
    /// </summary>
    private float butContact_x;
    private float butContact_y;
    private float butContact_posX;
    private float butContact_posY;
    private float butURL_x;
    private float butURL_y;
    private float butURL_posX;
    private float butURL_posY;
    /// <summary>
    /// but1 and but2 follow the same hover scheme in DoMyWindow_Resource; but3 to but8 only receive
    /// the parked values in Start.
    /// </summary>
    private float but1_x;
    private float but1_y;
    private float but1_posX;
    private float but1_posY;
    private float but2_x;
    private float but2_y;
    private float but2_posX;
    private float but2_posY;
    private float but3_x;
    private float but3_y;
    private float but3_posX;
    private float but3_posY;
    private float but4_x;
    private float but4_y;
    private float but4_posX;
    private float but4_posY;
    private float but5_x;
    private float but5_y;
    private float but5_posX;
    private float but5_posY;
    private float but6_x;
    private float but6_y;
    private float but6_posX;
    private float but6_posY;
    private float but7_x;
    private float but7_y;
    private float but7_posX;
    private float but7_posY;
    private float but8_x;
    private float but8_y;
    private float but8_posX;
    private float but8_posY;

    public virtual void  Start()
    {
        // Captures the target's pose before any GUI input can move it.
        startPos = target.transform.position;
        startRot = target.transform.rotation;
        startFieldOfView = this.camera.fieldOfView;
        // With an 800-pixel box on a 1280-wide screen, Width_boxsF is 480 and divide_cross_SF1 is
        // 240; integer division drops the half on odd widths.
        int boxSide = 800;
        int screenWidth = Screen.width;
        int Width_boxsF = screenWidth - boxSide;
        divide_cross_SF1 = Width_boxsF / 2;
        // All three panels share a 1024x512 rectangle; OnGUI overrides x and y on every pass, so
        // only the size matters here.
        this.windowRect1_HELP = new Rect(0f, 0f, 1024f, 512f);
        this.windowRect1_Resource1 = new Rect(0f, 0f, 1024f, 512f);
        this.windowRect1_contact = new Rect(0f, 0f, 1024f, 512f);
        // Parks every hover button off screen with zero size until the mouse reaches its area.
        but1_x = 0;
        but1_y = 0;
        but1_posX = -600;
        but1_posY = -600;
        but2_x = 0;
        but2_y = 0;
        but2_posX = -600;
        but2_posY = -600;
        but3_x = 0;
        but3_y = 0;
        but3_posX = -600;
        but3_posY = -600;
        but4_x = 0;
        but4_y = 0;
        but4_posX = -600;
        but4_posY = -600;
        but5_x = 0;
        but5_y = 0;
        but5_posX = -600;
        but5_posY = -600;
        but6_x = 0;
        but6_y = 0;
        but6_posX = -600;
        but6_posY = -600;
        but7_x = 0;
        but7_y = 0;
        but7_posX = -600;
        but7_posY = -600;
        but8_x = 0;
        but8_y = 0;
        but8_posX = -600;
        but8_posY = -600;
        butContact_x = 0;
        butContact_y = 0;
        butContact_posX = -600;
        butContact_posY = -600;
    }

    public virtual void  OnGUI()
    {
        // Alpha 0 makes the window background transparent so only the drawn textures show; it is
        // set back to 1 right after each window call.
        Color c = GUI.backgroundColor;
        c.a = 0;
        GUI.backgroundColor = c;
        // GUI.Window returns the rectangle after any drag. Each window needs its own id (37, 32,
        // 71, 1) for Unity to track it.
        this.windowRect1_Resource1 = GUI.Window(37, windowRect1_Resource1, this.DoMyWindow_Resource, string.Empty);
        // Clamp with equal minimum and maximum pins x, which undoes any drag. On a 1280-wide
        // screen x becomes (1280-800)/2 = 240.
        this.windowRect1_Resource1.x = Mathf.Clamp(this.windowRect1_Resource1.x, (float)((Screen.width - 800) / 2), (float)((Screen.width - 800) / 2));
        // Shown: the 512-high panel's bottom sits 100 pixels above the screen edge, so on a
        // 720-high screen y = 720-100-512 = 108. Hidden: y = 720+500-512 = 708, which leaves only
        // its top 12 pixels on screen.
        if (globalvariables.Resource_BlkModule_but_clicked)
            this.windowRect1_Resource1.y = Mathf.Clamp(this.windowRect1_Resource1.y, (float)((Screen.height - 100) - windowRect1_Resource1.height), (float)((Screen.height - 100) - windowRect1_Resource1.height));
        else
            this.windowRect1_Resource1.y = Mathf.Clamp(this.windowRect1_Resource1.y, (float)(Screen.height + 500 - windowRect1_Resource1.height), (float)(Screen.height + 500 - windowRect1_Resource1.height));
        // Alpha goes back to 1 and straight back to 0, so each window call gets its own
        // transparent bracket.
        Color c_7 = GUI.backgroundColor;
        c_7.a = 1;
        GUI.backgroundColor = c_7;
        Color c_14 = GUI.backgroundColor;
        c_14.a = 0;
        GUI.backgroundColor = c_14;
        // Same pinning scheme as the resource panel, driven by the help flag.
        this.windowRect1_HELP = GUI.Window(32, windowRect1_HELP, this.DoMyWindow_HELP, string.Empty);
        this.windowRect1_HELP.x = Mathf.Clamp(this.windowRect1_HELP.x, (float)((Screen.width - 800) / 2), (float)((Screen.width - 800) / 2));
        if (globalvariables.Help_BlkModule_but_clicked)
            this.windowRect1_HELP.y = Mathf.Clamp(this.windowRect1_HELP.y, (float)((Screen.height - 100) - windowRect1_HELP.height), (float)((Screen.height - 100) - windowRect1_HELP.height));
        else
            this.windowRect1_HELP.y = Mathf.Clamp(this.windowRect1_HELP.y, (float)(Screen.height + 500 - windowRect1_HELP.height), (float)(Screen.height + 500 - windowRect1_HELP.height));
        Color c_21 = GUI.backgroundColor;
        c_21.a = 1;
        GUI.backgroundColor = c_21;
        Color c_28 = GUI.backgroundColor;
        c_28.a = 0;
        GUI.backgroundColor = c_28;
        // Same pinning scheme again, driven by the contact flag.
        this.windowRect1_contact = GUI.Window(71, windowRect1_contact, this.DoMyWindow_contact, string.Empty);
        this.windowRect1_contact.x = Mathf.Clamp(this.windowRect1_contact.x, (float)((Screen.width - 800) / 2), (float)((Screen.width - 800) / 2));
        if (globalvariables.contact_but_clicked)
            this.windowRect1_contact.y = Mathf.Clamp(this.windowRect1_contact.y, (float)((Screen.height - 100) - windowRect1_contact.height), (float)((Screen.height - 100) - windowRect1_contact.height));
        else
            this.windowRect1_contact.y = Mathf.Clamp(this.windowRect1_contact.y, (float)(Screen.height + 500 - windowRect1_contact.height), (float)(Screen.height + 500 - windowRect1_contact.height));
        Color c_35 = GUI.backgroundColor;
        c_35.a = 1;
        GUI.backgroundColor = c_35;
        Color c_42 = GUI.backgroundColor;
        c_42.a = 0;
        GUI.backgroundColor = c_42;
        // Only the 2048x500 size survives; centerRectangle replaces x and y.
        var rect = new Rect(350f, 250f, 2048f, 500f);
        var newRect = centerRectangle(rect);
        // The returned rectangle is not stored, so the toolbar is placed afresh on every pass and
        // cannot be dragged.
        GUI.Window(1, newRect, this.DoMyWindow2, string.Empty);
        Color c_49 = GUI.backgroundColor;
        c_49.a = 1;
        GUI.backgroundColor = c_49;
    }

    public virtual void  DoMyWindow_HELP(int windowID)
    {
        // Sends this panel behind the others so the toolbar, which brings itself to the front,
        // stays on top.
        GUI.BringWindowToBack(32);
        Color c = GUI.backgroundColor;
        c.a = 0;
        GUI.backgroundColor = c;
        GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_help);
        // RepeatButton is true on every pass while it is held. Clearing the flag makes OnGUI pin
        // the panel off screen on the next pass.
        if (GUI.RepeatButton(new Rect(746, 115, 64, 64), new GUIContent(close_help, "Close")))
            globalvariables.Help_BlkModule_but_clicked = false;
        Color c_7 = GUI.backgroundColor;
        c_7.a = 1;
        GUI.backgroundColor = c_7;
    }

    public virtual void  DoMyWindow_Resource(int windowID)
    {
        GUI.BringWindowToBack(37);
        Color c = GUI.backgroundColor;
        c.a = 0;
        GUI.backgroundColor = c;
        GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_Resource);
        if (GUI.RepeatButton(new Rect(746, 115, 64, 64), new GUIContent(close_Resource, "Close")))
            globalvariables.Resource_BlkModule_but_clicked = false;
        Color c_7 = GUI.backgroundColor;
        c_7.a = 1;
        GUI.backgroundColor = c_7;
        // Inside a window function the mouse position is relative to the window, so these hotspot
        // rectangles are in texture coordinates.
        if (new Rect(65f, 223f, 685f, 25f).Contains(Event.current.mousePosition))
        {
            butURL_x = 685f;
            butURL_y = 25f;
            butURL_posX = 65f;
            butURL_posY = 223f;
        }
        else
        {
            butURL_x = 0f;
            butURL_y = 0f;
            butURL_posX = -600f;
            butURL_posY = -600f;
        }
        // The button has empty content, and with the transparent background it is invisible over
        // the texture; a click opens a web address in the browser.
        if (GUI.Button(new Rect(butURL_posX, butURL_posY, (float)(butURL_x), (float)(butURL_y)), new GUIContent(string.Empty, string.Empty)))
            Application.OpenURL("http://www.vendor.example/products/storage-systems/unified-storage.html");
        // Second hotspot, a 175x150 area at 500,330, using the same scheme.
        if (new Rect(500f, 330f, 175f, 150f).Contains(Event.current.mousePosition))
        {
            but1_x = 175f;
            but1_y = 150f;
            but1_posX = 500f;
            but1_posY = 330f;
        }
        else
        {
            but1_x = 0f;
            but1_y = 0f;
            but1_posX = -600f;
            but1_posY = -600f;
        }
        if (GUI.Button(new Rect(but1_posX, but1_posY, (float)(but1_x), (float)(but1_y)), new GUIContent(string.Empty, string.Empty)))
            Application.OpenURL("http://www.vendor.example/products/file-and-content/network-attached-storage/");
        // Third hotspot; it opens the same address as the first one.
        if (new Rect(170f, 300f, 140f, 165f).Contains(Event.current.mousePosition))
        {
            but2_x = 140f;
            but2_y = 165f;
            but2_posX = 170f;
            but2_posY = 300f;
        }
        else
        {
            but2_x = 0f;
            but2_y = 0f;
            but2_posX = -600f;
            but2_posY = -600f;
        }
        if (GUI.Button(new Rect(but2_posX, but2_posY, (float)(but2_x), (float)(but2_y)), new GUIContent(string.Empty, string.Empty)))
            Application.OpenURL("http://www.vendor.example/products/storage-systems/unified-storage.html");
        Color c_14 = GUI.backgroundColor;
        c_14.a = 1;
        GUI.backgroundColor = c_14;
    }

    public virtual Rect centerRectangle(Rect someRect)
    {
        // Centers horizontally. On a 1280-wide screen a 2048-wide rectangle gets x = (1280-2048)/2
        // = -384, so both ends overhang the screen.
        someRect.x = (float)(((float)(Screen.width) - someRect.width) / 2);
        // y is always 70 pixels above the bottom whatever the height, so of the 500-high window
        // only the top 70-pixel strip is visible.
        someRect.y = (float)(Screen.height - 70);
        return someRect;
    }

    public virtual void  DoMyWindow2(int windowID)
    {
        // Keeps the toolbar above the three panels, which push themselves to the back.
        GUI.BringWindowToFront(1);
        Color c = GUI.backgroundColor;
        c.a = 0;
        GUI.backgroundColor = c;
        Rect rect = new Rect(0, 10, 2048, 70);
        // Draws icon_1 as the toolbar strip, 70 high and starting 10 pixels down.
        GUI.Box(rect, this.icon_1);
        GUI.contentColor = Color.black;
        // Reused below for the hover test; the button itself is built from an equal rectangle.
        Rect resetRect = new Rect(878, 17, 48, 48);
        // Sets globalvariables.Re_Set and tests the touchedIcon flags in order ONE, FOUR, THREE,
        // TWO, POWERUNIT, BelowPS, where the first true one wins. Each branch puts the target at
        // the same position with field of view 6. The fallback differs only in turning the target
        // 180 degrees about y.
        if (GUI.RepeatButton(new Rect(878, 17, 48, 48), new GUIContent(string.Empty, "Reset")))
        {
            globalvariables.Re_Set = true;
            if (globalvariables.touchedIcon_ONE)
            {
                target.transform.position = new Vector3(3.273447F, -2.69f, -20.04997f);
                target.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                this.camera.fieldOfView = 6F;
            }
            else if (globalvariables.touchedIcon_FOUR)
            {
                target.transform.position = new Vector3(3.273447F, -2.69f, -20.04997f);
                target.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                this.camera.fieldOfView = 6F;
            }
            else if (globalvariables.touchedIcon_THREE)
            {
                target.transform.position = new Vector3(3.273447F, -2.69f, -20.04997f);
                target.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                this.camera.fieldOfView = 6F;
            }
            else if (globalvariables.touchedIcon_TWO)
            {
                target.transform.position = new Vector3(3.273447F, -2.69f, -20.04997f);
                target.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                this.camera.fieldOfView = 6F;
            }
            else if (globalvariables.touchedIcon_POWERUNIT)
            {
                target.transform.position = new Vector3(3.273447F, -2.69f, -20.04997f);
                target.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                this.camera.fieldOfView = 6F;
            }
            else if (globalvariables.touchedIcon_BelowPS)
            {
                target.transform.position = new Vector3(3.273447F, -2.69f, -20.04997f);
                target.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                this.camera.fieldOfView = 6F;
            }
            else
            {
                target.transform.position = new Vector3(3.273447F, -2.69f, -20.04997f);
                target.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                this.camera.fieldOfView = 6F;
            }
        }
        // Buttons sit left to right: mail at 940, Reset at 878 before it, Resources at 1000, Help
        // at 1058 and Home at 1115.
        Rect rect_7 = new Rect(1000, 17, 48, 48);
        maile = GUI.RepeatButton(new Rect(1000, 17, 48, 48), new GUIContent(string.Empty, "Resources"));
        Rect rect_14 = new Rect(1058, 17, 48, 48);
        help = GUI.RepeatButton(new Rect(1058, 17, 48, 48), new GUIContent(string.Empty, "Help"));
        Rect rect_22 = new Rect(1115, 17, 48, 48);
        home = GUI.RepeatButton(new Rect(1115, 17, 48, 48), new GUIContent(string.Empty, "Home"));
        Rect rect_30 = new Rect(940, 17, 48, 48);
        mail = GUI.RepeatButton(new Rect(940, 17, 48, 48), new GUIContent(string.Empty, "mail"));
        // While the mouse is over a button, a 125x53 label texture is drawn at y -10, overlapping
        // the strip above the row.
        if (resetRect.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(878f, -10f, 125f, 53f), this.tex7, ScaleMode.StretchToFill, true, 10);
        if (rect_7.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(1000f, -10f, 125f, 53f), this.tex8, ScaleMode.StretchToFill, true, 10);
        if (rect_14.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(1058f, -10f, 125f, 53f), this.tex9, ScaleMode.StretchToFill, true, 10);
        if (rect_22.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(1115f, -10f, 125f, 53f), this.tex10, ScaleMode.StretchToFill, true, 10);
        if (rect_30.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(940f, -9f, 125f, 53f), this.tex13, ScaleMode.StretchToFill, true, 10);
        Color c_35 = GUI.backgroundColor;
        c_35.a = 1;
        GUI.backgroundColor = c_35;
    }

    public virtual void  DoMyWindow_contact(int windowID)
    {
        // Same back-of-stack placement as the other panels.
        GUI.BringWindowToBack(71);
        Color c = GUI.backgroundColor;
        c.a = 0;
        GUI.backgroundColor = c;
        Rect rect = new Rect(170f, 288f, 290f, 15f);
        GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_contact);
        // Clearing the flag hides this panel on the next OnGUI pass.
        if (GUI.RepeatButton(new Rect(746, 115, 64, 64), new GUIContent(close_contact, "Close")))
            globalvariables.contact_but_clicked = false;
        Color c_7 = GUI.backgroundColor;
        c_7.a = 1;
        GUI.backgroundColor = c_7;
        // A single 465x33 hotspot opens a web address, using the same park-and-resize scheme as
        // the resource panel.
        if (new Rect(280f, 200f, 465f, 33f).Contains(Event.current.mousePosition))
        {
            butContact_x = 465f;
            butContact_y = 33f;
            butContact_posX = 280f;
            butContact_posY = 200f;
        }
        else
        {
            butContact_x = 0f;
            butContact_y = 0f;
            butContact_posX = -600f;
            butContact_posY = -600f;
        }
        if (GUI.Button(new Rect(butContact_posX, butContact_posY, (float)(butContact_x), (float)(butContact_y)), new GUIContent(string.Empty, string.Empty)))
            Application.OpenURL("http://www.vendor.example/corporate/contacts/index.html");
    }

    public virtual void  FixedUpdate()
    {
        // dis is the z gap between the target and the main camera. ViewportToWorldPoint at that
        // depth gives world points on the target's plane, so viewport x 0 and 1 are the left and
        // right screen edges there.
        float dis = (target.transform.position - Camera.main.transform.position).z;
        float leftBorder = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0, (float)(dis))).x;
        float rightBorder = Camera.main.ViewportToWorldPoint(new Vector3(1f, 0, (float)(dis))).x;
        float dis_0 = (target.transform.position - Camera.main.transform.position).z;
        float downBorder = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0, (float)(dis_0))).y;
        float topBorder = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0, (float)(dis_0))).y;
        float dis_0_7 = (target.transform.position - Camera.main.transform.position).z;
        float leftBorder_0 = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0, (float)(dis_0_7))).x;
        float rightBorder_0 = Camera.main.ViewportToWorldPoint(new Vector3(1f, 0, (float)(dis_0_7))).x;
        float forBothUpDown_top = Camera.main.ViewportToWorldPoint(new Vector3(0f, 1f, (float)(dis_0_7))).y;
        float forBothUpDown_Bottom = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0, (float)(dis_0_7))).y;
        // Loads the start scene, then calls home_buttonClicked on each listed component of
        // ObjectisMainCamera. Every one of these components must be present, since a missing one
        // gives a null cast and the call throws.
        if (home)
        {
            Application.LoadLevel("startPage");
            ((scriptIcon_on_ONE)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_ONE))).home_buttonClicked();
            ((ScriptIcon_on_TopFanBoard)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).home_buttonClicked();
            ((ScriptIcon_on_Processor_blade)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Processor_blade))).home_buttonClicked();
            ((ScriptIcon_on_FOUR)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_FOUR))).home_buttonClicked();
            ((scriptIcon_on_THREE)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_THREE))).home_buttonClicked();
            ((scriptIcon_on_TWO)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TWO))).home_buttonClicked();
            ((scriptIcon_on_powerUnit)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_powerUnit))).home_buttonClicked();
            ((ScriptIcon_on_TopFan)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_TopFan))).home_buttonClicked();
            ((ScriptIcon_on_belowPS)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_belowPS))).home_buttonClicked();
            ((ScriptIcon_on_cacheFlashBackup)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_cacheFlashBackup))).home_buttonClicked();
            globalvariables.Help_BlkModule_but_clicked = false;
            globalvariables.Resource_BlkModule_but_clicked = false;
        }
        // help, maile and mail each turn on one panel flag and clear the others. If more than one
        // is held in the same step, the later block wins: help and maile together leave the
        // resource panel showing.
        if (help)
        {
            globalvariables.Help_BlkModule_but_clicked = true;
            globalvariables.Resource_BlkModule_but_clicked = false;
            globalvariables.contact_but_clicked = false;
        }
        if (maile)
        {
            globalvariables.Help_BlkModule_but_clicked = false;
            globalvariables.Resource_BlkModule_but_clicked = true;
            globalvariables.contact_but_clicked = false;
        }
        if (mail)
        {
            globalvariables.Help_BlkModule_but_clicked = false;
            globalvariables.Resource_BlkModule_but_clicked = false;
            globalvariables.contact_but_clicked = true;
        }
        // Zoom moves in 0.1 steps and stops once the bound is reached or passed. From 5.95 the
        // field of view goes to 6.05 and then stops, so the upper limit can be overshot by under
        // one step.
        if (moveMinus && !((float)(this.camera.fieldOfView) >= 6))
            this.camera.fieldOfView = this.camera.fieldOfView + 0.1F;
        if (movePlus && !((float)(this.camera.fieldOfView) <= 1))
            this.camera.fieldOfView = this.camera.fieldOfView - 0.1F;
        // Right moves the target toward negative x and stops once x is at or below the left
        // border. The test comes before the step, so the target can end up to 0.01 past the
        // border.
        if (moveRight1)
            if (!((float)(target.transform.position.x) <= leftBorder))
            {
                float c = (float)(target.transform.position.x - 0.01F);
                Vector3 t = target.transform.position;
                t.x = c;
                target.transform.position = t;
            }
        // Mirror of the right move: +0.01 per step until x reaches the right border.
        if (moveLeft1)
            if (!((float)(target.transform.position.x) >= rightBorder))
            {
                float c_7 = (float)(target.transform.position.x + 0.01F);
                Vector3 t_7 = target.transform.position;
                t_7.x = c_7;
                target.transform.position = t_7;
            }
        // Unlike the horizontal moves, the vertical ones apply no border test.
        if (moveUp1)
        {
            float c_14 = (float)(target.transform.position.y + 0.01F);
            Vector3 t_14 = target.transform.position;
            t_14.y = c_14;
            target.transform.position = t_14;
        }
        if (moveDown1)
        {
            float c_21 = (float)(target.transform.position.y - 0.01F);
            Vector3 t_21 = target.transform.position;
            t_21.y = c_21;
            target.transform.position = t_21;
        }
    }
}
