/*
 * Builds an on-screen camera control panel and three pop-up panels, and applies the panel's input
 * to a camera and a target transform. OnGUI draws a toolbar window whose RepeatButtons write
 * private flags each GUI pass, and FixedUpdate reads those flags to zoom the field of view, shift
 * or spin the target, and pick which panel is shown. Panels are shown or hidden by pinning their
 * windows to one of two fixed y positions, based on the shared flags in globalvariables. Timed
 * coroutines show a help image for 20 seconds and fade a cover object's alpha to zero. Start must
 * run before OnGUI and FixedUpdate, because it records the starting rotation and sets the window
 * rectangles and hidden button sizes.
 */
#pragma warning disable 109

using System;

#pragma warning restore 109
using UnityEngine;
[Serializable]
public class CameraZoom_Storage : MonoBehaviour
{
    /// <summary>
    /// Object whose material alpha is set to 1 in Start and then lowered by Cover_appear until it
    /// reaches 0.
    /// </summary>
    public UnityEngine.GameObject Cover;
    public UnityEngine.Texture2D originalCursor;
    public UnityEngine.Rect windowRect2;
    /// <summary>
    /// Hover and toolbar state is kept in fields because OnGUI writes it and FixedUpdate reads it
    /// later; these two flags are not assigned anywhere in this class.
    /// </summary>
    private bool moveIn, moveOut;
    public UnityEngine.Texture icon_1;
    public UnityEngine.Texture tex_cursor;	

    public UnityEngine.Texture tex;
    public UnityEngine.Texture tex2;
    public UnityEngine.Texture tex3;
    public UnityEngine.Texture tex4;
    public UnityEngine.Texture tex5;
    public UnityEngine.Texture tex6;
    public UnityEngine.Texture tex7;
    public UnityEngine.Texture tex8;
    public UnityEngine.Texture tex9;
    public UnityEngine.Texture tex9_helpWindow;
    public UnityEngine.Texture tex10;
    public Texture2D tex11;
    public Texture2D tex12;
    public Texture2D tex13;
    /// <summary>
    /// Spin rate in degrees per second for the RotLeft and RotRight buttons; with 20, one second of
    /// holding turns the target 20 degrees.
    /// </summary>
    public float speed = 20;
    bool rotLeft, rotRight;

    public UnityEngine.GUIStyle style_1;
    public UnityEngine.GUIContent DraviriaLogo;
    /// <summary>
    /// While true, OnGUI draws the help image at the lower right; waitForTENseconds clears it after
    /// 20 seconds, as does the close button.
    /// </summary>
    public bool toggleIMG = true;
    public UnityEngine.GUIStyle style_button;
    /// <summary>
    /// Set by the toolbar's RepeatButtons in DoMyWindow2 and acted on in FixedUpdate; maile, mail
    /// and help open the Resources, contact and Help panels.
    /// </summary>
    private bool Reset, movePlus, moveMinus, maile, help, home, mail;

    private bool moveLeft1, moveRight1, moveUp1, moveDown1;

    public UnityEngine.Transform target;
    public UnityEngine.Vector3 startPos;
    /// <summary>
    /// Static, so each instance shares one starting rotation, and the last Start to run sets it;
    /// Reset restores the target to this value.
    /// </summary>
    [System.NonSerialized]
    public static UnityEngine.Quaternion startRot;
    public float startFieldOfView;
    public UnityEngine.Transform toFace;
    public UnityEngine.Quaternion endRot;
    public UnityEngine.GameObject ObjectisMainCamera;
    public UnityEngine.Texture popTxtBG1;
    /// <summary>
    /// Not read or changed anywhere in this class.
    /// </summary>
    public int MyBoxDownFinal_SF1 = 400;
    public object divide_cross_SF1;
    public UnityEngine.Rect windowRect1_HELP;
    public UnityEngine.Texture2D tex_help;
    public UnityEngine.Texture close_help;
    [System.NonSerialized]
    public static bool Help_but_clicked;
    public UnityEngine.Texture2D textureToDisplay;
    private bool closeHelpWindow = true;
    /// <summary>
    /// Size of the help image's close button; Start sets it to 64, and OnGUI sets it to 0 once the
    /// image is hidden, which leaves a button that cannot be clicked.
    /// </summary>
    public int xHelpClose;
    public int yHelpClose;
    public UnityEngine.Rect windowRect1_Resource1;
    public UnityEngine.Texture2D tex_Resource;
    public UnityEngine.Texture close_Resource;
    public UnityEngine.Rect windowRect1_contact;
    public UnityEngine.Texture2D tex_contact;
    public UnityEngine.Texture close_contact;
    [System.NonSerialized]
    public static bool but1_clicked;
    /// <summary>
    /// Hot-spot buttons are kept at zero size at -600,-600 until the pointer enters their region,
    /// and only then are they given their real bounds; but3 to but8 are only given values in Start.
    /// </summary>
    private float butContact_x, butContact_y, butContact_posX, butContact_posY;
    private float butURL_x, butURL_y, butURL_posX, butURL_posY;
    private float but1_x, but1_y, but1_posX, but1_posY;
    private float but2_x, but2_y, but2_posX, but2_posY;
    private float but3_x, but3_y, but3_posX, but3_posY;
    private float but4_x, but4_y, but4_posX, but4_posY;
    private float but5_x, but5_y, but5_posX, but5_posY;
    private float but6_x, but6_y, but6_posX, but6_posY;
    private float but7_x, but7_y, but7_posX, but7_posY;
    private float but8_x, but8_y, but8_posX, but8_posY;

    // Use this for initialization
    public virtual void Start()
    {
        // Starts the 20-second timer before anything else, so the help image is drawn from the
        // first GUI pass.
        StartCoroutine_Auto(waitForTENseconds());
        xHelpClose = 64;
        yHelpClose = 64;

        // Color is a struct, so it is copied, changed and assigned back; forcing alpha to 1 means
        // the fade always starts fully opaque.
        var cTemp = Cover.renderer.material.color;
        float ayo = 1;
        cTemp.a = ayo;
        Cover.renderer.material.color = cTemp;

        // Store the starting position & rotation of the camera
        startPos = target.transform.position;
        // The position is captured as well, but Reset moves the target to the world origin, not to
        // startPos.
        startRot = target.transform.rotation;
        // Not read or changed anywhere else in this class.
        startFieldOfView = this.camera.fieldOfView;
        int screenWidth_SF1 = 800;
       int wTempWidth = Screen.width;
        // The shown panels are 800 wide in layout terms; with a 1280 wide screen this gives 480,
        // and half of it (240) is the left edge that centres them.
        int wTempX = wTempWidth - screenWidth_SF1;

        // The integer result is boxed into an object field, for example 240 for a 1280 wide
        // screen.
        divide_cross_SF1 = (wTempX/2);;

        // All three panel windows start at the origin; OnGUI moves them into place on the first
        // pass by clamping x and y.
        windowRect1_HELP = new Rect(0, 0, 1024, 512);

        // Resource Window
        windowRect1_Resource1 = new Rect(0, 0, 1024, 512);

        // Contact Window
        windowRect1_contact = new Rect(0, 0, 1024, 512);

        // Zero size at an off-screen position makes each hot-spot button impossible to click until
        // its hover test in a window function resizes it.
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

    /// <summary>
    /// Runs once per call to Start; the flag stays false afterwards unless something else sets it
    /// again.
    /// </summary>
    public virtual System.Collections.IEnumerator waitForTENseconds()
    {
        toggleIMG = true;
        yield return new WaitForSeconds(20);
        toggleIMG = false;
    }

    // OnGUI is called for rendering and handling GUI events.
    public virtual void OnGUI()
    {        
        // Anchored 258 px from the right edge and 575 px from the bottom, so the 256x512 image
        // sits in the lower right corner at any resolution.
        if(toggleIMG)
        GUI.DrawTexture(new Rect(Screen.width - 258, Screen.height - 575, 256, 512), tex9_helpWindow, ScaleMode.StretchToFill,true,10.0F);
        // Once the image is gone, the close button is drawn with a transparent background and zero
        // size, so it cannot be seen or clicked.
        if (!toggleIMG)
        {
            int ayo1 = 0;
            var cTemp1 = GUI.backgroundColor;
            float ayo2;
            cTemp1.a = ayo2 = ayo1;
            GUI.backgroundColor = cTemp1;
            xHelpClose = 0;
            yHelpClose = 0;
            closeHelpWindow = GUI.Button(new Rect(Screen.width - 55, Screen.height - 465, xHelpClose, yHelpClose), new GUIContent(close_Resource, "Close"));

            int ayo3 = 1;
            var cTemp2 = GUI.backgroundColor;
            float ayo4;
            cTemp2.a = ayo4 = ayo3;
            GUI.backgroundColor = cTemp2;
        }

            // Drawn on every pass with the current size, so while the image is shown this is the
            // clickable 64x64 close button at Screen.width-55, Screen.height-465.
            int ayo5 = 0;
            var cTemp3 = GUI.backgroundColor;
            float ayo6;
            cTemp3.a = ayo6 = ayo5;
            GUI.backgroundColor = cTemp3;
           closeHelpWindow = GUI.Button(new Rect(Screen.width - 55, Screen.height - 465, xHelpClose, yHelpClose), new GUIContent(close_Resource, "Close"));
        int ayo7 = 1;
        var cTemp4 = GUI.backgroundColor;
        float ayo8;
        cTemp4.a = ayo8 = ayo7;
        GUI.backgroundColor = cTemp4;
        
            // A click hides the image and shrinks the button to zero; the redraw here sets the
            // flag to false again, so the branch runs once per click.
            if(closeHelpWindow)
            {
                toggleIMG = false;
                xHelpClose = 0;
                yHelpClose = 0;
                closeHelpWindow = GUI.Button(new Rect(Screen.width - 55, Screen.height - 465, xHelpClose, yHelpClose), new GUIContent(close_Resource, "Close"));
            }

            // Background alpha 0 makes the toolbar window frame invisible, so only its icon
            // texture shows.
            int ayo9 = 0;
            var cTemp5 = GUI.backgroundColor;
            float ayo10;
            cTemp5.a = ayo10 = ayo9;
            GUI.backgroundColor = cTemp5;
            

			// Make a Window
			 var  vTempWindowRect = new Rect(350, 250, 2048, 128);

			 // The 2048 wide toolbar is centred horizontally and sits 70 px above the bottom; on a
			 // 1280 wide screen its x is (1280-2048)/2 = -384.
			 Rect tempToolRect = centerRectangle(vTempWindowRect);
			 GUI.Window(1, tempToolRect, DoMyWindow2, string.Empty);

        // Each pair of blocks restores alpha to 1 and then sets it to 0 again, so every window is
        // drawn with a transparent background.
        int ayo11 = 1;
        var cTemp6 = GUI.backgroundColor;
        float ayo12;
        cTemp6.a = ayo12 = ayo11;
        GUI.backgroundColor = cTemp6;

        int ayo13 = 0;
        var cTemp7 = GUI.backgroundColor;
        float ayo14;
        cTemp7.a = ayo14 = ayo13;
        GUI.backgroundColor = cTemp7;

        windowRect1_Resource1 = GUI.Window(37, windowRect1_Resource1, DoMyWindow_Resource, string.Empty);
        // Min and max are equal, so Clamp pins x to (Screen.width-800)/2 whatever the window was
        // dragged to, for example 240 on a 1280 wide screen.
        windowRect1_Resource1.x = Mathf.Clamp(windowRect1_Resource1.x, (Screen.width - 800) / 2, (Screen.width - 800) / 2);

        // Shown, the 512 tall window's top is at Screen.height-612; hidden, it is at
        // Screen.height-12, so all but its top 12 px lie below the screen.
        if (globalvariables.Resource_BlkModule_but_clicked)
            windowRect1_Resource1.y = Mathf.Clamp(windowRect1_Resource1.y, (Screen.height - 100) - windowRect1_Resource1.height, (Screen.height - 100) - windowRect1_Resource1.height);
        else
            windowRect1_Resource1.y = Mathf.Clamp(windowRect1_Resource1.y, Screen.height + 500 - windowRect1_Resource1.height, Screen.height + 500 - windowRect1_Resource1.height);

        int ayo15 = 1;
        var cTemp8 = GUI.backgroundColor;
        float ayo16;
        cTemp8.a = ayo16 = ayo15;
        GUI.backgroundColor = cTemp8;

        int ayo17 = 0;
        var cTemp9 = GUI.backgroundColor;
        float ayo18;
        cTemp9.a = ayo18 = ayo17;
        GUI.backgroundColor = cTemp9;

        //GUI Windows HELP
        windowRect1_HELP = GUI.Window(32, windowRect1_HELP, DoMyWindow_HELP, string.Empty);
        //Keeps window in centre - x
        windowRect1_HELP.x = Mathf.Clamp(windowRect1_HELP.x, (Screen.width - 800) / 2, (Screen.width - 800) / 2);

        // Same show or hide pinning as the Resources panel, driven by the help flag that
        // FixedUpdate sets.
        if (globalvariables.Help_BlkModule_but_clicked)			
            windowRect1_HELP.y = Mathf.Clamp(windowRect1_HELP.y, (Screen.height - 100) - windowRect1_HELP.height, (Screen.height - 100) - windowRect1_HELP.height);
        else
            windowRect1_HELP.y = Mathf.Clamp(windowRect1_HELP.y, Screen.height + 500 - windowRect1_HELP.height, Screen.height + 500 - windowRect1_HELP.height);

        int ayo19 = 1;
        var cTemp10 = GUI.backgroundColor;
        float ayo20;
        cTemp10.a = ayo20 = ayo19;
        GUI.backgroundColor = cTemp10;

        int ayo21 = 0;
        var cTemp11 = GUI.backgroundColor;
        float ayo22;
        cTemp11.a = ayo22 = ayo21;
        GUI.backgroundColor = cTemp11;
        
        //GUI Windows - Contact
        windowRect1_contact = GUI.Window(70, windowRect1_contact, DoMyWindow_contact, string.Empty);
        //Keeps window in centre - x
        windowRect1_contact.x = Mathf.Clamp(windowRect1_contact.x, (Screen.width - 800) / 2, (Screen.width - 800) / 2);

        // Same show or hide pinning, driven by the contact flag that FixedUpdate sets.
        if (globalvariables.contact_but_clicked)			
            windowRect1_contact.y = Mathf.Clamp(windowRect1_contact.y, (Screen.height - 100) - windowRect1_contact.height, (Screen.height - 100) - windowRect1_contact.height);
        else
            windowRect1_contact.y = Mathf.Clamp(windowRect1_contact.y, Screen.height + 500 - windowRect1_contact.height, Screen.height + 500 - windowRect1_contact.height);

        int ayo23 = 1;
        var cTemp12 = GUI.backgroundColor;
        float ayo24;
        cTemp12.a = ayo24 = ayo23;
        GUI.backgroundColor = cTemp12;

    }

    // Move the rectangle your supplied rectangle to the bottom center of the screen.
    public virtual Rect centerRectangle(Rect someRect)
    {
        // Centres horizontally using the rectangle's own width and pins the top 70 px above the
        // bottom of the screen; the caller's x and y are ignored.
        someRect.x = (Screen.width - someRect.width) / 2;
        someRect.y = Screen.height - 70;
        return someRect;
    }

    // Function for my window
    public virtual void DoMyWindow2(int windowID)
    {

        // Keeps the toolbar above the three panels, which each send themselves to the back.
        GUI.BringWindowToFront(1);

        // Transparent button backgrounds let the baked icon strip in icon_1 show through; alpha is
        // set back to 1 at the end.
        int ayo =							0;
        var cTemp1 = GUI.backgroundColor;
        float ayo1;
        cTemp1.a = ayo1 = ayo;
        GUI.backgroundColor = cTemp1;

        // Declare this specific button mouseOver box 8
        var button4W = new Rect(      720,          18,    45,  48);
        var button5W = new Rect(      778,          18,    45,  48);
        var button6W = new Rect(      838,          18,    47,  48);
        var button2W = new Rect(      910,          18,    45,  48);
        var button3W = new Rect(      965,          18,    45,  48);
        var button7W = new Rect(     1222,          18,    46,  48);
        var button9W = new Rect(     1285,          18,    45,  48);
        var button10W = new Rect(    1035, 18, 47, 48);
        var button11W = new Rect(    1093, 18, 47, 48);
        var but1W = new Rect(     1163, 18, 45, 48);

        // The icon strip starts 10 px below the window top, so the buttons at y 18 sit over its
        // icons.
        Rect tempRect = new Rect(0, 10, 2048, 128);

        // Image
        GUI.Box(tempRect, icon_1);

        GUI.contentColor = Color.black;

        // The Buttons
        // RESET!
      
        // Remember: The positions of button1 and button2 are relative to the window (w)
        if (GUI.RepeatButton(new Rect(720, 18, 45, 48), new GUIContent(string.Empty, "Reset")))
        {
            // - - - - - - - - - Reset  - - - - - - - - - -
            globalvariables.Re_Set = true;
            // Sets position to the origin and rotation to the saved start rotation, and sets field
            // of view to 9, the same as the zoom-out limit.
            target.transform.position = new Vector3(0, 0, 0);
            target.transform.rotation = startRot;
            this.camera.fieldOfView = 9f; 
        }

        // The result is stored, not acted on here; FixedUpdate changes the field of view while the
        // flag is true.
        movePlus = GUI.RepeatButton(button5W, new GUIContent(string.Empty, "Zoom In"));
        moveMinus = GUI.RepeatButton(button6W, new GUIContent(string.Empty, "Zoom Out"));

        // These two hover regions have no matching button in this window, so only their tooltip
        // textures react.
        var butreW = new Rect(   330,       32,   22, 22);
        var butffW = new Rect(   400,       32,   22, 22);

        // Each flag holds whether its button was held on the latest GUI pass; FixedUpdate reads
        // them.
        moveUp1 = GUI.RepeatButton(new Rect(910, 18, 45, 48), new GUIContent(string.Empty, "Move Up"));
        moveDown1 = GUI.RepeatButton(new Rect(965, 18, 45, 48), new GUIContent(string.Empty, "Move Down"));
        maile = GUI.RepeatButton(new Rect(1222, 18, 46, 48), new GUIContent(string.Empty, "Resources"));
        help = GUI.RepeatButton(new Rect(1285, 18, 45, 48), new GUIContent(string.Empty, "Help"));
        rotLeft = GUI.RepeatButton(new Rect(1035, 18, 47, 48), new GUIContent(string.Empty, "RotLeft"));
        rotRight = GUI.RepeatButton(new Rect(1093, 18, 47, 48), new GUIContent(string.Empty, "RotRight"));
        mail = GUI.RepeatButton(new Rect(1163, 18, 45, 48), new GUIContent(string.Empty, "mail"));

        // Event.current.mousePosition is in window coordinates inside a window function, so it can
        // be tested against the button rectangles directly.
        if (button5W.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(778, -10, 125, 53), tex, ScaleMode.StretchToFill, true, 10.0F);
        
        if (button6W.Contains(Event.current.mousePosition))        
            GUI.DrawTexture(new Rect(838, -10, 125, 53), tex2, ScaleMode.StretchToFill, true, 10.0F);

        if (butreW.Contains(Event.current.mousePosition))       
            GUI.DrawTexture(new Rect(330, -10, 125, 53), tex4, ScaleMode.StretchToFill, true, 10.0F);

        if (butffW.Contains(Event.current.mousePosition))       
            GUI.DrawTexture(new Rect(400, -10, 125, 53), tex3, ScaleMode.StretchToFill, true, 10.0F);

        if (button2W.Contains(Event.current.mousePosition))       
            GUI.DrawTexture(new Rect(910, -10, 125, 53), tex5, ScaleMode.StretchToFill, true, 10.0F);

        if (button3W.Contains(Event.current.mousePosition))       
            GUI.DrawTexture(new Rect(965, -10, 125, 53), tex6, ScaleMode.StretchToFill, true, 10.0F);

        if (button4W.Contains(Event.current.mousePosition))       
            GUI.DrawTexture(new Rect(720, -10, 125, 53), tex7, ScaleMode.StretchToFill, true, 10.0F);

        if (button7W.Contains(Event.current.mousePosition))		
            GUI.DrawTexture(new Rect(1222, -10, 125, 53), tex8, ScaleMode.StretchToFill, true, 10.0F);

        if (button9W.Contains(Event.current.mousePosition))        
            GUI.DrawTexture(new Rect(1285, -10, 125, 53), tex9, ScaleMode.StretchToFill, true, 10.0F);

        // These three tooltips start at y -9, not -10 like the others.
        if (button10W.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(1035, -9, 125, 53), tex11, ScaleMode.StretchToFill, true, 10.0F);

        if (button11W.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(1093, -9, 125, 53), tex12, ScaleMode.StretchToFill, true, 10.0F);

        if (but1W.Contains(Event.current.mousePosition))
            GUI.DrawTexture(new Rect(1163, -9, 125, 53), tex13, ScaleMode.StretchToFill, true, 10.0F);

        int ayo2 = 1;
        var cTemp2 = GUI.backgroundColor;
        float ayo3;
        cTemp2.a = ayo3 = ayo2;
        GUI.backgroundColor = cTemp2;
    }

    // Resource
    public virtual void DoMyWindow_Resource(int windowID)
    {

        // Sends the panel behind the toolbar so the toolbar buttons stay on top where they
        // overlap.
        GUI.BringWindowToBack(37);

        int ayo = 0;
        var cTemp1 = GUI.backgroundColor;
        float ayo1;
        cTemp1.a = ayo1 = ayo;
        GUI.backgroundColor = cTemp1;

        // Drawn 15 px down, so the panel image's top edge lines up with where the hidden y pins
        // the window.
        GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_Resource);

        // The close button only clears the shared flag; OnGUI then pins the window to its hidden y
        // on the next pass.
        if (GUI.RepeatButton(new Rect(746, 115, 64, 64), new GUIContent(close_Resource, "Close")))
        {
            globalvariables.Resource_BlkModule_but_clicked = false;
        }

        int ayo2 = 1;
        var cTemp2 = GUI.backgroundColor;
        float ayo3;
        cTemp2.a = ayo3 = ayo2;
        GUI.backgroundColor = cTemp2;

        // Hover region for a link line; e.g. the pointer at (100, 230) lies inside it, so the
        // button gets the full 685x25 bounds on this pass.
        Rect sdfa = new Rect(65, 223, 685, 25);

        if (sdfa.Contains(Event.current.mousePosition))
        {
            butURL_x = 685;
            butURL_y = 25;

            butURL_posX = 65;
            butURL_posY = 223;
        }
        else
        {
            butURL_x = 0;
            butURL_y = 0;

            butURL_posX = -600;
            butURL_posY = -600;
        }
        
        // Clicking the hover-sized button opens the web page in the default browser.
        if (GUI.Button(new Rect(butURL_posX, butURL_posY, butURL_x, butURL_y), new GUIContent(string.Empty, string.Empty)))
            Application.OpenURL("http://www.storage-vendor.example/products/storage-systems/unified-storage-vm.html");

       

        // Second hot spot on the Resources image, resized in the same way as the link line above.
        Rect butCon = new Rect(500, 330, 175, 150);

        if (butCon.Contains(Event.current.mousePosition))
        {
            but1_x = 175;
            but1_y = 150;

            but1_posX = 500;
            but1_posY = 330;
        }
        else
        {
            but1_x = 0;
            but1_y = 0;

            but1_posX = -600;
            but1_posY = -600;
        }
        if (GUI.Button(new Rect(but1_posX, but1_posY, but1_x, but1_y), new GUIContent(string.Empty, string.Empty)))
            Application.OpenURL("http://www.storage-vendor.example/products/file-and-content/network-attached-storage/");


        // Third hot spot; it opens the same page as the first link.
        Rect butCon1 = new Rect(170, 300, 140, 165);

        if (butCon1.Contains(Event.current.mousePosition))
        {
            but2_x = 140;
            but2_y = 165;

            but2_posX = 170;
            but2_posY = 300;
        }
        else
        {
            but2_x = 0;
            but2_y = 0;

            but2_posX = -600;
            but2_posY = -600;
        }

        if (GUI.Button(new Rect(but2_posX, but2_posY, but2_x, but2_y), new GUIContent(string.Empty, string.Empty)))
            Application.OpenURL("http://www.storage-vendor.example/products/storage-systems/unified-storage-vm.html");
    }

    // HELP
    public virtual void DoMyWindow_HELP(int windowID)
    {

        // Same back-of-stack ordering as the Resources panel, using this window's ID 32.
        GUI.BringWindowToBack(32);

        int ayo = 0;
        var cTemp1 = GUI.backgroundColor;
        float ayo1;
        cTemp1.a = ayo1 = ayo;
        GUI.backgroundColor = cTemp1;

        GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_help);

        // Clears the shared help flag, so OnGUI moves the window to its hidden y.
        if (GUI.RepeatButton(new Rect(746, 115, 64, 64), new GUIContent(close_help, "Close")))
        {
            globalvariables.Help_BlkModule_but_clicked = false;
        }

        int ayo2 = 1;
        var cTemp2 = GUI.backgroundColor;
        float ayo3;
        cTemp2.a = ayo3 = ayo2;
        GUI.backgroundColor = cTemp2;

    }

    // Contact
    public virtual void DoMyWindow_contact(int windowID)
    {

        // Same back-of-stack ordering, using this window's ID 70.
        GUI.BringWindowToBack(70);

        int ayo = 0;
        var cTemp1 = GUI.backgroundColor;
        float ayo1;
        cTemp1.a = ayo1 = ayo;
        GUI.backgroundColor = cTemp1;

        GUI.DrawTexture(new Rect(0, 15, 1024, 512), tex_contact);

        // Clears the shared contact flag, so OnGUI moves the window to its hidden y.
        if (GUI.RepeatButton(new Rect(746, 115, 64, 64), new GUIContent(close_contact, "Close")))
        {
            globalvariables.contact_but_clicked = false;
        }

        int ayo2 = 1;
        var cTemp2 = GUI.backgroundColor;
        float ayo3;
        cTemp2.a = ayo3 = ayo2;
        GUI.backgroundColor = cTemp2;

        // Hover region for the contact link; only while the pointer is inside does the button get
        // its 465x33 size.
        Rect butCon1 = new Rect(280, 200, 465, 33);

        if (butCon1.Contains(Event.current.mousePosition))
        {
            butContact_x = 465;
            butContact_y = 33;

            butContact_posX = 280;
            butContact_posY = 200;
        }
        else
        {
            butContact_x = 0;
            butContact_y = 0;

            butContact_posX = -600;
            butContact_posY = -600;
        }

        // Opens the contact web page in the default browser.
        if (GUI.Button(new Rect(butContact_posX, butContact_posY, butContact_x, butContact_y), new GUIContent(string.Empty, string.Empty)))
            Application.OpenURL("http://www.storage-vendor.example/corporate/contacts/index.html");
    }

    public virtual void FixedUpdate()
    {
        // A new fade coroutine starts on every fixed step; each waits 5 seconds and then lowers
        // alpha by 0.005 once, so from 5 seconds on alpha drops 0.005 per fixed step and reaches 0
        // after 200 steps.
        StartCoroutine_Auto(Cover_appear());

        //Window HELP
        if (help)
        {
            // The three panel flags are set so that only one is true; if several buttons were
            // held, the block that runs last wins, and that is mail.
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

        // ---------------------------------  camera BUTTONS  --------------------------------------------
        // Zoom
        if (moveMinus && !(this.camera.fieldOfView >= 9))
            this.camera.fieldOfView += 0.1f;
        // Lowering the field of view zooms in; the lower limit is 2.4.
        if (movePlus && !(this.camera.fieldOfView <= 2.4f))
            this.camera.fieldOfView -= 0.1f;

        // Move
        if ((moveRight1))
        {
            // Position is a struct, so the copy is changed and assigned back; 0.005 units per
            // fixed step for left or right.
            float ayo = target.transform.position.x + 0.005f;
            var cTemp22 = target.transform.position;
            float ayo1;
            cTemp22.x = ayo1 = ayo;
            target.transform.position = cTemp22;
        }

        if (moveLeft1)
        {
            float ayo2 = target.transform.position.x - 0.005f;
            var cTemp23 = target.transform.position;
            float ayo3;
            cTemp23.x = ayo3 = ayo2;
            target.transform.position = cTemp23;
        }

        if (moveUp1)
        {
            // Vertical steps are 0.001 units per fixed step, a fifth of the horizontal step.
            float ayo4 = target.transform.position.y + 0.001f;
            var cTemp24 = target.transform.position;
            float ayo5;
            cTemp24.y = ayo5 = ayo4;
            target.transform.position = cTemp24;
        }

        if (moveDown1)
        {
            float ayo6 = target.transform.position.y - 0.001f;
            var cTemp25 = target.transform.position;
            float ayo7;
            cTemp25.y = ayo7 = ayo6;
            target.transform.position = cTemp25;
        }

        // Rotate
        if ((rotLeft))
        {
            // In FixedUpdate, Time.deltaTime gives the fixed step, so the turn rate is speed
            // degrees per second whatever the frame rate.
            target.transform.Rotate(Vector3.up, speed * Time.deltaTime);
            (GetComponent(typeof(start)) as start).enabled = false;
        }

        if ((rotRight))
        {
            // Rotating about Vector3.down turns the opposite way to Vector3.up at the same rate;
            // the sibling start component is disabled, as it is for RotLeft.
            target.transform.Rotate(Vector3.down, speed * Time.deltaTime);
            (GetComponent(typeof(start)) as start).enabled = false;
        }
    }

    public virtual System.Collections.IEnumerator Cover_appear()
    {
        // The delay is per coroutine, so each fixed step's coroutine takes effect 5 seconds after
        // it starts.
        yield return new WaitForSeconds(5);


        // Alpha is checked before the step, so fading stops once it is at or below zero.
        if (!(Cover.renderer.material.color.a <= 0))
        {
            float ayo = Cover.renderer.material.color.a - 0.005f;
            var cTemp1 = Cover.renderer.material.color;
            float ayo1;
            cTemp1.a = ayo1 = ayo;
            Cover.renderer.material.color = cTemp1;
        }
    }
}
