/*
 * Draws a toolbar and three slide-up panels with Unity's immediate-mode GUI, and turns toolbar
 * presses into shared panel flags and changes to the camera and target. On each GUI event, OnGUI
 * lays out the Resource, Help and contact panel windows and then the toolbar window. It pins each
 * panel's x and sets its y to an on-screen or pushed-down spot, chosen by a static flag in
 * globalvariables. The toolbar callback stores which buttons are held in private bools.
 * FixedUpdate reads those bools to set or clear the panel flags, load the start scene, or nudge
 * the field of view and target position. Panel close buttons clear the same flags, so the flags
 * are the only link between toolbar and panels.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraZoom_Gizmo : MonoBehaviour
{
    public Rect windowRect2;

    private bool moveIn;

    private bool moveOut;

    /// <summary>
    /// Drawn as the full-width background box of the toolbar window.
    /// </summary>
    public Texture icon_1;

    public Texture tex_cursor;

    public Texture tex;

    public Texture tex2;

    public Texture tex3;

    public Texture tex4;

    public Texture tex5;

    public Texture tex6;

    /// <summary>
    /// tex7, tex8, tex9, tex10 and tex13 are hover images, drawn over the Reset, Resources, Help,
    /// Home and mail buttons while the pointer is over them.
    /// </summary>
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
    /// When true, FixedUpdate narrows the field of view by 0.1 per step until it reaches 1 or less;
    /// moveMinus widens it the same way up to 8.
    /// </summary>
    private bool movePlus;

    private bool moveMinus;

    /// <summary>
    /// maile, help, home and mail are overwritten on every GUI event from the toolbar
    /// RepeatButtons, so they are true only while a button is held; FixedUpdate acts on whatever
    /// value the latest GUI event left.
    /// </summary>
    private bool maile;

    private bool help;

    private bool home;

    private bool mail;

    /// <summary>
    /// The four move flags make FixedUpdate shift the target by 0.04 world units per physics step
    /// along x or y.
    /// </summary>
    private bool moveLeft1;

    private bool moveRight1;

    private bool moveUp1;

    private bool moveDown1;

    /// <summary>
    /// Its pose is captured in Start and overwritten by the Reset button and the move flags.
    /// </summary>
    public Transform target;

    public Vector3 startPos;

    /// <summary>
    /// Static, so it is shared by every instance and each Start overwrites it; the Reset button
    /// reads it when neither touched-icon flag is set.
    /// </summary>
    [NonSerialized]
    public static Quaternion startRot;

    public float startFieldOfView;

    public Transform toFace;

    public Quaternion endRot;

    /// <summary>
    /// Must carry the five icon script components that FixedUpdate fetches and casts when Home is
    /// pressed.
    /// </summary>
    public GameObject ObjectisMainCamera;

    public Texture popTxtBG1;

    public int MyBoxDownFinal_SF1;

    /// <summary>
    /// Holds a boxed int equal to half the screen width left over beside an 800-pixel area; with a
    /// 1280-wide screen that is (1280 - 800) / 2 = 240.
    /// </summary>
    public object divide_cross_SF1;

    /// <summary>
    /// Written back from GUI.Window and then re-clamped on every OnGUI, so this field carries the
    /// panel's current position between events.
    /// </summary>
    public Rect windowRect1_HELP;

    public Texture2D tex_help;

    public Texture close_help;

    [NonSerialized]
    public static bool Help_but_clicked;

    public Rect windowRect1_Resource1;

    public Texture2D tex_Resource;

    public Texture close_Resource;

    public Rect windowRect1_contact;

    public Texture2D tex_contact;

    public Texture close_contact;

    /// <summary>
    /// Each hover button has a width and height (_x, _y) and a position (_posX, _posY). While the
    /// pointer is outside its hotspot it is collapsed to zero size at -600,-600, so it cannot be
    /// clicked. It takes its full size only while hovered.
    /// </summary>
    private float butContact_x;

    private float butContact_y;

    private float butContact_posX;

    private float butContact_posY;

    private float butURL_x;

    private float butURL_y;

    private float butURL_posX;

    private float butURL_posY;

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

    /// <summary>
    /// The constructor only seeds MyBoxDownFinal_SF1; Unity then fills the serialized fields.
    /// </summary>
    public CameraZoom_Gizmo()
    {
        MyBoxDownFinal_SF1 = 400;
    }

    static CameraZoom_Gizmo()
    {
    }

    /// <summary>
    /// Needs target assigned and a Camera on this GameObject. Captures the target's pose and the
    /// starting field of view, sizes the three panels at 1024x512 (OnGUI then places them), and
    /// parks every hover button off-window until the pointer reaches its hotspot.
    /// </summary>
    public virtual void Start()
    {
        startPos = target.transform.position;
        startRot = target.transform.rotation;
        startFieldOfView = GetComponent<Camera>().fieldOfView;
        int num = 800;
        int width = Screen.width;
        // Integer math: a 1366-wide screen gives 566, then 283 after the division below.
        int num2 = width - num;
        divide_cross_SF1 = num2 / 2;
        windowRect1_HELP = new Rect(0f, 0f, 1024f, 512f);
        windowRect1_Resource1 = new Rect(0f, 0f, 1024f, 512f);
        windowRect1_contact = new Rect(0f, 0f, 1024f, 512f);
        but1_x = 0f;
        but1_y = 0f;
        but1_posX = -600f;
        but1_posY = -600f;
        but2_x = 0f;
        but2_y = 0f;
        but2_posX = -600f;
        but2_posY = -600f;
        but3_x = 0f;
        but3_y = 0f;
        but3_posX = -600f;
        but3_posY = -600f;
        but4_x = 0f;
        but4_y = 0f;
        but4_posX = -600f;
        but4_posY = -600f;
        but5_x = 0f;
        but5_y = 0f;
        but5_posX = -600f;
        but5_posY = -600f;
        but6_x = 0f;
        but6_y = 0f;
        but6_posX = -600f;
        but6_posY = -600f;
        but7_x = 0f;
        but7_y = 0f;
        but7_posX = -600f;
        but7_posY = -600f;
        but8_x = 0f;
        but8_y = 0f;
        but8_posX = -600f;
        but8_posY = -600f;
        butContact_x = 0f;
        butContact_y = 0f;
        butContact_posX = -600f;
        butContact_posY = -600f;
    }

    public virtual void OnGUI()
    {
        // Setting the background alpha to 0 before each GUI.Window makes the window frame
        // invisible, so only the drawn textures show; the alpha is set back to 1 after each
        // window.
        int num = 0;
        var color = GUI.backgroundColor;
        var x = (float)num;
        var r = color.a = x;
        var color2 = GUI.backgroundColor = color;
        // Window ids 37, 31, 72 and 1 must stay distinct and match the BringWindowToBack/Front
        // calls in the callbacks, because GUI.Window tracks windows by id.
        windowRect1_Resource1 = GUI.Window(37, windowRect1_Resource1, DoMyWindow_Resource, string.Empty);
        // Min and max are equal, so the clamp pins x rather than limiting it. On a 1280-wide
        // screen x is always 240, whatever the window returned.
        windowRect1_Resource1.x = Mathf.Clamp(windowRect1_Resource1.x, (float)((Screen.width - 800) / 2), (float)((Screen.width - 800) / 2));
        if (globalvariables.Resource_Gizmo_but_clicked)
        {
            // Open panels sit with their bottom edge 100 pixels above the screen bottom. With a
            // 720-high screen and a 512-high window, y = 720 - 100 - 512 = 108.
            windowRect1_Resource1.y = Mathf.Clamp(windowRect1_Resource1.y, Screen.height - 100 - windowRect1_Resource1.height, Screen.height - 100 - windowRect1_Resource1.height);
        }
        else
        {
            // Closed panels drop 600 pixels lower; on a 720-high screen y = 708, and the panel
            // texture, drawn 15 pixels inside the window, starts below the screen edge.
            windowRect1_Resource1.y = Mathf.Clamp(windowRect1_Resource1.y, Screen.height + 500 - windowRect1_Resource1.height, Screen.height + 500 - windowRect1_Resource1.height);
        }

        int num2 = 1;
        var color3 = GUI.backgroundColor;
        var x2 = (float)num2;
        var r2 = color3.a = x2;
        var color4 = GUI.backgroundColor = color3;
        int num3 = 0;
        var color5 = GUI.backgroundColor;
        var x3 = (float)num3;
        var r3 = color5.a = x3;
        var color6 = GUI.backgroundColor = color5;
        windowRect1_HELP = GUI.Window(31, windowRect1_HELP, DoMyWindow_HELP, string.Empty);
        windowRect1_HELP.x = Mathf.Clamp(windowRect1_HELP.x, (float)((Screen.width - 800) / 2), (float)((Screen.width - 800) / 2));
        if (globalvariables.Help_Gizmo_but_clicked)
        {
            windowRect1_HELP.y = Mathf.Clamp(windowRect1_HELP.y, Screen.height - 100 - windowRect1_HELP.height, Screen.height - 100 - windowRect1_HELP.height);
        }
        else
        {
            windowRect1_HELP.y = Mathf.Clamp(windowRect1_HELP.y, Screen.height + 500 - windowRect1_HELP.height, Screen.height + 500 - windowRect1_HELP.height);
        }

        int num4 = 1;
        var color7 = GUI.backgroundColor;
        var x4 = (float)num4;
        var r4 = color7.a = x4;
        var color8 = GUI.backgroundColor = color7;
        int num5 = 0;
        var color9 = GUI.backgroundColor;
        var x5 = (float)num5;
        var r5 = color9.a = x5;
        var color10 = GUI.backgroundColor = color9;
        windowRect1_contact = GUI.Window(72, windowRect1_contact, DoMyWindow_contact, string.Empty);
        windowRect1_contact.x = Mathf.Clamp(windowRect1_contact.x, (float)((Screen.width - 800) / 2), (float)((Screen.width - 800) / 2));
        if (globalvariables.contact_but_clicked)
        {
            windowRect1_contact.y = Mathf.Clamp(windowRect1_contact.y, Screen.height - 100 - windowRect1_contact.height, Screen.height - 100 - windowRect1_contact.height);
        }
        else
        {
            windowRect1_contact.y = Mathf.Clamp(windowRect1_contact.y, Screen.height + 500 - windowRect1_contact.height, Screen.height + 500 - windowRect1_contact.height);
        }

        int num6 = 1;
        var color11 = GUI.backgroundColor;
        var x6 = (float)num6;
        var r6 = color11.a = x6;
        var color12 = GUI.backgroundColor = color11;
        int num7 = 0;
        var color13 = GUI.backgroundColor;
        var x7 = (float)num7;
        var r7 = color13.a = x7;
        var color14 = GUI.backgroundColor = color13;
        // Only the width and height of this rect matter, because centerRectangle replaces x and y.
        // The returned Rect is not stored, so the toolbar is placed afresh on every event.
        var rect = new Rect(350f, 250f, 2048f, 132f);
        var rect2 = centerRectangle(rect);
        GUI.Window(1, rect2, DoMyWindow2, string.Empty);
        // Restores full alpha so GUI drawn after this component starts from an opaque background.
        int num8 = 1;
        var color15 = GUI.backgroundColor;
        var x8 = (float)num8;
        var r8 = color15.a = x8;
        var color16 = GUI.backgroundColor = color15;
    }

    /// <summary>
    /// Window callback for the Help panel; sending it to the back keeps it beneath the toolbar
    /// window.
    /// </summary>
    public virtual void DoMyWindow_HELP(int windowID)
    {
        GUI.BringWindowToBack(31);
        int num = 0;
        var color = GUI.backgroundColor;
        var x = (float)num;
        var r = color.a = x;
        var color2 = GUI.backgroundColor = color;
        GUI.DrawTexture(new Rect(0f, 15f, 1024f, 512f), tex_help);
        var content = new GUIContent(close_help, "Close");
        // RepeatButton reports true on every event while held, so the flag is cleared repeatedly,
        // which has the same effect as clearing it once. The next OnGUI then moves the panel down.
        var to = GUI.RepeatButton(new Rect(746f, 115f, 64f, 64f), content);
        var flag = to;
        if (flag)
        {
            globalvariables.Help_Gizmo_but_clicked = false;
        }

        int num2 = 1;
        var color3 = GUI.backgroundColor;
        var x2 = (float)num2;
        var r2 = color3.a = x2;
        var color4 = GUI.backgroundColor = color3;
    }

    /// <summary>
    /// Besides the close button, this callback holds three invisible link buttons. Each exists only
    /// while the pointer is inside its hotspot, and a click there opens a web page through
    /// Application.OpenURL.
    /// </summary>
    public virtual void DoMyWindow_Resource(int windowID)
    {
        GUI.BringWindowToBack(37);
        int num = 0;
        var color = GUI.backgroundColor;
        var x = (float)num;
        var r = color.a = x;
        var color2 = GUI.backgroundColor = color;
        GUI.DrawTexture(new Rect(0f, 15f, 1024f, 512f), tex_Resource);
        var content = new GUIContent(close_Resource, "Close");
        var to = GUI.RepeatButton(new Rect(746f, 115f, 64f, 64f), content);
        var flag = to;
        if (flag)
        {
            globalvariables.Resource_Gizmo_but_clicked = false;
        }

        int num2 = 1;
        var color3 = GUI.backgroundColor;
        var x2 = (float)num2;
        var r2 = color3.a = x2;
        var color4 = GUI.backgroundColor = color3;
        // Hotspots are in window-local coordinates, since inside a window callback
        // Event.current.mousePosition is relative to that window.
        var rect = new Rect(65f, 223f, 685f, 25f);
        var contains = rect.Contains(Event.current.mousePosition);
        if (contains)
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

        // Empty content keeps the button invisible apart from the default button skin, which shows
        // only while hovered.
        var content2 = new GUIContent(string.Empty, string.Empty);
        var to2 = GUI.Button(new Rect(butURL_posX, butURL_posY, butURL_x, butURL_y), content2);
        var flag2 = to2;
        if (flag2)
        {
            Application.OpenURL("http://www.vendor.example/products/storage-systems/unified-storage.html");
        }

        // Second hotspot, 175x150 at 500,330, uses the but1 fields.
        var rect2 = new Rect(500f, 330f, 175f, 150f);
        var contains2 = rect2.Contains(Event.current.mousePosition);
        if (contains2)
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

        var content3 = new GUIContent(string.Empty, string.Empty);
        var to3 = GUI.Button(new Rect(but1_posX, but1_posY, but1_x, but1_y), content3);
        var flag3 = to3;
        if (flag3)
        {
            Application.OpenURL("http://www.vendor.example/products/file-and-content/network-attached-storage/");
        }

        // Third hotspot, 140x165 at 170,300, uses the but2 fields and opens the same page as the
        // first one.
        var rect3 = new Rect(170f, 300f, 140f, 165f);
        var contains3 = rect3.Contains(Event.current.mousePosition);
        if (contains3)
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

        var content4 = new GUIContent(string.Empty, string.Empty);
        var to4 = GUI.Button(new Rect(but2_posX, but2_posY, but2_x, but2_y), content4);
        var flag4 = to4;
        if (flag4)
        {
            Application.OpenURL("http://www.vendor.example/products/storage-systems/unified-storage.html");
        }

        int num3 = 1;
        var color5 = GUI.backgroundColor;
        var x3 = (float)num3;
        var r3 = color5.a = x3;
        var color6 = GUI.backgroundColor = color5;
    }

    /// <summary>
    /// Keeps the rect's size, centres it horizontally and puts its top 70 pixels above the screen
    /// bottom. Screen.width minus a float width is float math, so a 2048 rect on a 1280 screen gets
    /// x = (1280 - 2048) / 2 = -384, not a truncated int.
    /// </summary>
    public virtual Rect centerRectangle(Rect someRect)
    {
        someRect.x = (Screen.width - someRect.width) / 2;
        someRect.y = (float)(Screen.height - 70);
        return someRect;
    }

    /// <summary>
    /// Toolbar callback. Bringing window 1 to the front keeps it above the panels, which push
    /// themselves to the back. Reset acts at once inside this callback, while the other four
    /// buttons only set bools for FixedUpdate.
    /// </summary>
    public virtual void DoMyWindow2(int windowID)
    {
        GUI.BringWindowToFront(1);
        int num = 0;
        var color = GUI.backgroundColor;
        var x = (float)num;
        var r = color.a = x;
        var color2 = GUI.backgroundColor = color;
        var r2 = new Rect(0f, 10f, 2048f, 132f);
        GUI.Box(r2, icon_1);
        GUI.contentColor = Color.black;
        var rect = new Rect(878f, 17f, 48f, 48f);
        var content = new GUIContent(string.Empty, "Reset");
        // All three branches put the target at the same fixed position and set the field of view
        // to 8. They differ only in rotation: a fixed 180-degree yaw when either touched-icon flag
        // is set, otherwise the rotation saved in Start.
        var flag = GUI.RepeatButton(new Rect(878f, 17f, 48f, 48f), content);
        var flag2 = flag;
        if (flag2)
        {
            globalvariables.Re_Set = true;
            var flag3 = globalvariables.touchedIcon_BackDrive;
            if (flag3)
            {
                target.transform.position = new Vector3(0.2007719f, 0.1914289f, 4.441571f);
                target.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                GetComponent<Camera>().fieldOfView = 8f;
            }
            else
            {
                var topBoardTouched = globalvariables.touchedIcon_TopMB;
                if (topBoardTouched)
                {
                    target.transform.position = new Vector3(0.2007719f, 0.1914289f, 4.441571f);
                    target.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
                    GetComponent<Camera>().fieldOfView = 8f;
                }
                else
                {
                    target.transform.position = new Vector3(0.2007719f, 0.1914289f, 4.441571f);
                    target.transform.rotation = startRot;
                    GetComponent<Camera>().fieldOfView = 8f;
                }
            }
        }

        var rect2 = new Rect(1000f, 17f, 48f, 48f);
        // Button x positions run 878 (Reset), 940 (mail), 1000 (Resources), 1058 (Help), 1115
        // (Home), each 48 pixels square, matching rect through rect5 used for the hover checks
        // below.
        maile = GUI.RepeatButton(new Rect(1000f, 17f, 48f, 48f), new GUIContent(string.Empty, "Resources"));
        var rect3 = new Rect(1058f, 17f, 48f, 48f);
        help = GUI.RepeatButton(new Rect(1058f, 17f, 48f, 48f), new GUIContent(string.Empty, "Help"));
        var rect4 = new Rect(1115f, 17f, 48f, 48f);
        home = GUI.RepeatButton(new Rect(1115f, 17f, 48f, 48f), new GUIContent(string.Empty, "Home"));
        var rect5 = new Rect(940f, 17f, 48f, 48f);
        mail = GUI.RepeatButton(new Rect(940f, 17f, 48f, 48f), new GUIContent(string.Empty, "mail"));
        // Each hover image is drawn at y -10, so it rises above the button row; the rects are the
        // same ones the buttons use.
        var flag4 = rect.Contains(Event.current.mousePosition);
        if (flag4)
        {
            GUI.DrawTexture(new Rect(878f, -10f, 125f, 53f), tex7, ScaleMode.StretchToFill, true, 10f);
        }

        var flag5 = rect2.Contains(Event.current.mousePosition);
        if (flag5)
        {
            GUI.DrawTexture(new Rect(1000f, -10f, 125f, 53f), tex8, ScaleMode.StretchToFill, true, 10f);
        }

        var flag6 = rect3.Contains(Event.current.mousePosition);
        if (flag6)
        {
            GUI.DrawTexture(new Rect(1058f, -10f, 125f, 53f), tex9, ScaleMode.StretchToFill, true, 10f);
        }

        var flag7 = rect4.Contains(Event.current.mousePosition);
        if (flag7)
        {
            GUI.DrawTexture(new Rect(1115f, -10f, 125f, 53f), tex10, ScaleMode.StretchToFill, true, 10f);
        }

        var flag8 = rect5.Contains(Event.current.mousePosition);
        if (flag8)
        {
            GUI.DrawTexture(new Rect(940f, -9f, 125f, 53f), tex13, ScaleMode.StretchToFill, true, 10f);
        }

        int num2 = 1;
        var color3 = GUI.backgroundColor;
        var x2 = (float)num2;
        var r3 = color3.a = x2;
        var color4 = GUI.backgroundColor = color3;
    }

    /// <summary>
    /// Same pattern as the Resource panel: a close button that clears the contact flag and one
    /// invisible 465x33 link button that exists only while hovered.
    /// </summary>
    public virtual void DoMyWindow_contact(int windowID)
    {
        GUI.BringWindowToBack(72);
        int num = 0;
        var color = GUI.backgroundColor;
        var x = (float)num;
        var r = color.a = x;
        var color2 = GUI.backgroundColor = color;
        GUI.DrawTexture(new Rect(0f, 15f, 1024f, 512f), tex_contact);
        var content = new GUIContent(close_contact, "Close");
        var to = GUI.RepeatButton(new Rect(746f, 115f, 64f, 64f), content);
        var flag = to;
        if (flag)
        {
            globalvariables.contact_but_clicked = false;
        }

        int num2 = 1;
        var color3 = GUI.backgroundColor;
        var x2 = (float)num2;
        var r2 = color3.a = x2;
        var color4 = GUI.backgroundColor = color3;
        var rect2 = new Rect(280f, 200f, 465f, 33f);
        var contains = rect2.Contains(Event.current.mousePosition);
        if (contains)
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

        var content2 = new GUIContent(string.Empty, string.Empty);
        var to2 = GUI.Button(new Rect(butContact_posX, butContact_posY, butContact_x, butContact_y), content2);
        var flag2 = to2;
        if (flag2)
        {
            Application.OpenURL("http://www.vendor.example/corporate/contacts/index.html");
        }
    }

    /// <summary>
    /// Runs once per physics step. It first finds the world x of the left and right viewport edges
    /// at the target's z distance from the main camera; these bound the left/right moves below.
    /// </summary>
    public virtual void FixedUpdate()
    {
        float num = (target.transform.position - Camera.main.transform.position).z;
        float num2 = Camera.main.ViewportToWorldPoint(new Vector3(0f, 0f, num)).x;
        float num3 = Camera.main.ViewportToWorldPoint(new Vector3(1f, 0f, num)).x;
        // Home loads the "startPage" scene and calls home_buttonClicked on the five icon
        // components of ObjectisMainCamera. It then clears the Help and Resource flags; any
        // missing component would make the cast result null and the call fail.
        var flag = home;
        if (flag)
        {
            Application.LoadLevel("startPage");
            var script = (scriptIcon_on_GizmoBlackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBlackDrive));
            script.home_buttonClicked();
            var script2 = (ScriptIcon_on_GizmoFan)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoFan));
            script2.home_buttonClicked();
            var script3 = (ScriptIcon_on_GizmoNewDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoNewDrive));
            script3.home_buttonClicked();
            var script4 = (scriptIcon_on_GizmoBackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBackDrive));
            script4.home_buttonClicked();
            var script5 = (scriptIcon_on_TopMotherB)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TopMotherB));
            script5.home_buttonClicked();
            globalvariables.Help_Gizmo_but_clicked = false;
            globalvariables.Resource_Gizmo_but_clicked = false;
        }

        // Each of these three buttons opens its panel and closes the other two, so only one panel
        // is open after any of them. If several are held together, the later check wins, with mail
        // last.
        var flag22 = help;
        if (flag22)
        {
            globalvariables.Help_Gizmo_but_clicked = true;
            globalvariables.Resource_Gizmo_but_clicked = false;
            globalvariables.contact_but_clicked = false;
        }

        var flag23 = maile;
        if (flag23)
        {
            globalvariables.Help_Gizmo_but_clicked = false;
            globalvariables.Resource_Gizmo_but_clicked = true;
            globalvariables.contact_but_clicked = false;
        }

        var flag24 = mail;
        if (flag24)
        {
            globalvariables.Help_Gizmo_but_clicked = false;
            globalvariables.Resource_Gizmo_but_clicked = false;
            globalvariables.contact_but_clicked = true;
        }

        var flag25 = moveMinus;
        if (flag25)
        {
            // Stops once the field of view reaches 8, but can step past it: from 7.95 one step
            // gives 8.05 and then no more.
            var intercepted = GetComponent<Camera>().fieldOfView;
            if (!(intercepted >= 8f))
            {
                GetComponent<Camera>().fieldOfView = GetComponent<Camera>().fieldOfView + 0.1f;
            }
        }

        var flag26 = movePlus;
        if (flag26)
        {
            // Mirrors the check above at the lower end, so the field of view stays no lower than
            // about 0.9.
            var intercepted2 = GetComponent<Camera>().fieldOfView;
            if (!(intercepted2 <= 1f))
            {
                GetComponent<Camera>().fieldOfView = GetComponent<Camera>().fieldOfView - 0.1f;
            }
        }

        var flag27 = moveRight1;
        if (flag27)
        {
            // moveRight1 lowers x by 0.04 only while x is still greater than the left viewport
            // edge num2; moveLeft1 raises x only while it is below the right edge num3.
            float intercepted3 = target.transform.position.x;
            if (!(intercepted3 <= num2))
            {
                float num11 = target.transform.position.x - 0.04f;
                var vector = target.transform.position;
                vector.x = num11;
                target.transform.position = vector;
            }
        }

        var flag28 = moveLeft1;
        if (flag28)
        {
            float intercepted4 = target.transform.position.x;
            if (!(intercepted4 >= num3))
            {
                float num12 = target.transform.position.x + 0.04f;
                var vector3 = target.transform.position;
                vector3.x = num12;
                target.transform.position = vector3;
            }
        }

        var flag29 = moveUp1;
        if (flag29)
        {
            // Vertical moves have no bounds check, unlike the horizontal ones.
            float num13 = target.transform.position.y + 0.04f;
            var vector5 = target.transform.position;
            vector5.y = num13;
            target.transform.position = vector5;
        }

        var flag30 = moveDown1;
        if (flag30)
        {
            float num14 = target.transform.position.y - 0.04f;
            var vector7 = target.transform.position;
            vector7.y = num14;
            target.transform.position = vector7;
        }
    }

    public virtual void Main()
    {
    }
}
