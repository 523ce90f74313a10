/*
 * Shows a clickable marker over a fan model. Once the marker is touched, the code hides the other
 * icons, swaps the block-module transparency components and slides a caption panel up from the
 * bottom of the screen. Each physics step, FixedUpdate tests whether target_SF is looking toward
 * the fan, which turns the marker and its raycast layer on or off. It also raycasts under the held
 * left mouse button, and a hit on a TopFan_tag collider disables the sibling icon scripts and
 * starts dissolve_SF. That coroutine zeroes the icon scales and swaps the components, then 4.5
 * seconds later sets popClicked_TopFan, which makes OnGUI draw the panel. The panel's close cross
 * and home_buttonClicked reverse these steps and snap the fan back to the position copied from a
 * follow cube.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScriptIcon_on_TopFan : MonoBehaviour {

    /// <summary>
    /// Holds the result of the most recent mouse raycast in FixedUpdate. It is read only when that
    /// raycast reports a hit.
    /// </summary>
    public RaycastHit hit;

    public GameObject gameObject2;

    public GameObject gameObject_TopFan;
    public GameObject gameObject_Blk_Module;
    public GameObject gameObject_TopFan_ToFollow_cube;
    /// <summary>
    /// A copy of the follow cube's world position, refreshed every physics step. home_buttonClicked
    /// and SF_buttonClicked move the fan here when the panel closes.
    /// </summary>
    public Vector3 followthisObject_for_TopFanBoard;
    /// <summary>
    /// Boxed int layer mask. 1 &lt;&lt; 13 lets the raycast hit only layer 13, and ~(1 &lt;&lt; 13)
    /// hits every layer but 13. It is cast back with (int) at the raycast, so it must hold an int
    /// by then.
    /// </summary>
    object layerMask_TopFan;
    public GameObject TopFan_To_LookAt_object;
    /// <summary>
    /// Set true by dissolve_SF to open the panel, and cleared by a new touch or by either close
    /// path. It is static, so every instance and other scripts share it.
    /// </summary>
    [System.NonSerialized]
    public static bool popClicked_TopFan=false;
    /// <summary>
    /// Set true whenever an open panel is closed; this class never clears it.
    /// </summary>
    [System.NonSerialized]
    public static bool popClicked_TopFan_pushOut=false;

    /// <summary>
    /// Vertical pixel offset used for windowRect1_TopFan in Start.
    /// </summary>
    public int MyBoxDownFinal_SF=1020;
    public float MyBoxDownFinal_HD=1020;

    public Texture popTxtBar_SF;
    public Texture popTxtBG_cross;
    public Texture popTxtBG;
    public Texture tex2;

    public Renderer TopFanBoard_icon;
    public Renderer processor_icon;
    public Renderer TopFan_icon;
    public Renderer cacheFlash_icon;

    public Rect windowRect1_TopFan;

    public GUIStyle cctextstyle_header;
    public GUIStyle cctextstyle;
    public GUIStyle Othertextstyle;

    public GUIContent butforCCtextBox;
    public GUIStyle butStyleforCCtextBox;

    /// <summary>
    /// Left offset that centres a 640-pixel-wide box. For example, with a 1920-pixel screen it is
    /// (1920 - 640) / 2 = 640. The value is an int stored boxed as an object.
    /// </summary>
    public object divide_cross_SF;

    float increment;
    public float speed=0.05f;
    public int count=1;
    /// <summary>
    /// Set after the close cross first reports a press. SF_buttonClicked acts only once this is
    /// true, so a close takes effect on a later GUI pass while the cross is still held.
    /// </summary>
    bool isClicked = false;

    [System.NonSerialized]
    public static Quaternion startRot;

    /// <summary>
    /// Visible height of the caption panel in pixels, measured up from the bottom of the screen.
    /// The slide coroutines move it in steps of 5 between about 75 and 120.
    /// </summary>
    public int heightValue;

    /// <summary>
    /// Close cross hit area in the panel's local GUI coordinates. It is rebuilt on each GUI pass
    /// and also used for the hover test.
    /// </summary>
    public Rect popTxt_SF_closeButton;

    [System.NonSerialized]
    public static bool ccTxtBoxUpDown=false;

    /// <summary>
    /// Size of the collapse button. Setting this pair to 0 hides that button while
    /// butWidth1/butHeight1 shows the expand button in the same place, and the reverse.
    /// </summary>
    public int butWidth=45;
    public int butHeight=50;
    /// <summary>
    /// Size of the expand button, the counterpart of butWidth/butHeight. Only one pair is non-zero
    /// after either button is pressed.
    /// </summary>
    public int butWidth1;
    public int butHeight1;

    public Transform Target;
    public Transform ObjectToRotateBack;
    public float RotationSpeed;

    public Quaternion _lookRotation;
    public Vector3 _direction;

    [System.NonSerialized]
    public static bool rotation_on=false;


    /// <summary>
    /// These two components are always switched in opposite states: dissolve_SF enables the first
    /// and disables the second, and the close paths do the reverse.
    /// </summary>
    public Transparency_All_blockModule dissolve_object_blkModule;
    public Transparency_All_off_BlockModule enable_object_blkModule;

    /// <summary>
    /// Caption GUI component that the enable/disable methods below switch on and off.
    /// </summary>
    public MyGui Guiscript;
    /// <summary>
    /// Viewer transform whose forward direction FixedUpdate compares with the direction to the fan.
    /// </summary>
    public Transform target_SF;

    public void Start()
    {
        gameObject2 = this.gameObject;

        // Centres a 640-pixel box horizontally. Integer division drops half a pixel on odd widths,
        // for example (1921 - 640) / 2 = 640.
        int CrossSize = 640;
        int w = Screen.width;
        int x = w - CrossSize;
        divide_cross_SF = x / 2;

        // The boxed int is unboxed with (int) before widening to float. Height is 180 and width is
        // the full screen.
        windowRect1_TopFan = new Rect((float)(int)divide_cross_SF, (float)MyBoxDownFinal_SF, Screen.width, 180);

        // Both styles load the same tahoma font resource at size 16 in white; only the header
        // style is bold.
        cctextstyle_header = new GUIStyle();
        Font mFont = (Font)(Font)Resources.Load("tahoma", typeof(Font));
        cctextstyle_header.font = mFont;
        cctextstyle_header.fontSize = 16;
        cctextstyle_header.alignment = TextAnchor.UpperLeft;
        cctextstyle_header.fontStyle = FontStyle.Bold;
        cctextstyle_header.normal.textColor = Color.white;

        cctextstyle = new GUIStyle();
        Font mFont1 = (Font)(Font)Resources.Load("tahoma", typeof(Font));
        cctextstyle.font = mFont1;
        cctextstyle.fontSize = 16;
        cctextstyle.alignment = TextAnchor.UpperLeft;
        cctextstyle.fontStyle = FontStyle.Normal;
        cctextstyle.normal.textColor = Color.white;
    }


    public void OnGUI()
    {
        // Nothing is drawn until dissolve_SF sets the flag, 4.5 seconds after the marker was
        // touched.
        if (popClicked_TopFan == true)
        {
                // This runs on every GUI pass, but AnimateSliderBox_in acts only when heightValue
                // is exactly 75. Its first step runs at once and sets 80, so later passes start
                // coroutines that do nothing.
                StartCoroutine(AnimateSliderBox_in());  

                // The area's top edge sits heightValue pixels above the bottom of the screen, so
                // changing heightValue slides the 115-pixel-tall panel. For example, heightValue
                // 80 shows its top 80 pixels.
                GUILayout.BeginArea(new Rect(5f, (float)(Screen.height - heightValue), (float)Screen.width - 10, 115f), string.Empty, GUI.skin.window);
                
                    GUI.Label(new Rect(35, -1, Screen.width - 10, 115), "Fan", cctextstyle_header);
                    GUI.Label(new Rect(35, 22, Screen.width - 10, 115), "2 for each blade.", cctextstyle);


                    // Zero alpha makes the close cross draw without a button background.
                    Color bgColor = GUI.backgroundColor;
                    bgColor.a = 0;
                    GUI.backgroundColor = bgColor;
                    popTxt_SF_closeButton = new Rect(-10, -10, 50, 50);
                    // RepeatButton returns true on every pass while the cross is held. The first
                    // true pass only sets isClicked, and a later pass runs the close in
                    // SF_buttonClicked.
                    if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text")))
                    {
                        SF_buttonClicked();
                        isClicked = true;
                    }
                    // Mouse position here is in the area's local coordinates, matching the cross
                    // rect, so tex2 is drawn as a hover highlight beside the cross.
                    if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
                        GUI.DrawTexture(new Rect(35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);

                // Restores full background alpha so the collapse and expand buttons draw normally.
                Color bgColor1 = GUI.backgroundColor;
                bgColor1.a = 1;
                GUI.backgroundColor = bgColor1;

                // Collapse button. It slides the panel down to 80 from either 115 (the in-slide's
                // end) or 120 (the expand slide's end); each coroutine ignores the other start
                // height. It then swaps the button sizes so the expand button takes its place.
                if (GUI.RepeatButton(new Rect(Screen.width -  50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox))
                {
                    StartCoroutine(AnimateSliderBox_out());
                    if (heightValue == 120)
                        StartCoroutine(AnimateSliderBox_out_new());
                    // The extra RepeatButton calls redraw with the swapped sizes, and their
                    // results are ignored.
                    butWidth = 0; butHeight = 0;
                    GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
                    butWidth1 = 45; butHeight1 = 50;
                    GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
                }

                // Expand button. It has zero size until the collapse button is used, then slides
                // from 80 up to 120 and hands the spot back to the collapse button.
                if (GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox))
                {
                    StartCoroutine(AnimateSliderBox_in_new());
                    butWidth = 45; butHeight = 50;
                    GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
                    butWidth1 = 0; butHeight1 = 0;
                    GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
                }
                
                GUILayout.EndArea();
        }

    }

    /// <summary>
    /// Closes the panel and restores the scene the touch changed: it swaps the transparency
    /// components back, returns the fan to the followed position, and re-enables ten sibling
    /// components, including the combo box. It also restores the icon scales that dissolve_SF set
    /// to zero.
    /// </summary>
    public void home_buttonClicked()
    {
        // popClicked_TopFan_pushOut is raised only when an open panel is actually closed.
        if (popClicked_TopFan == true)
        {
            popClicked_TopFan = false;
            popClicked_TopFan_pushOut = true;
        }

        globalvariables.hideOtherObject_topfan = false;

        dissolve_object_blkModule.enabled = false;
        enable_object_blkModule.enabled = true;

        // Each of the three assignments replaces one axis. Together they set the fan's position to
        // followthisObject_for_TopFanBoard.
        gameObject_TopFan.transform.position = new Vector3(followthisObject_for_TopFanBoard.x, gameObject_TopFan.transform.position.y,
                                                                gameObject_TopFan.transform.position.z);
        gameObject_TopFan.transform.position = new Vector3(gameObject_TopFan.transform.position.x, followthisObject_for_TopFanBoard.y,
                                                                gameObject_TopFan.transform.position.z);
        gameObject_TopFan.transform.position = new Vector3(gameObject_TopFan.transform.position.x, gameObject_TopFan.transform.position.y,
                                                                followthisObject_for_TopFanBoard.z);

        // Re-admits only layer 13 to the raycast, so the marker can be hit again.
        layerMask_TopFan = 1 << 13;

        globalvariables.touchedIcon_TopFan = false;

        (GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(scriptIcon_on_THREE)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_TopFanBoard)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = true;
        (GetComponent(typeof(comboBox_touchscreen_new)) as MonoBehaviour).enabled = true;

        globalvariables.load_TopFan_Object_to_centre = false;



        // Gives each of the three icons a uniform scale of 0.013 on every axis, undoing
        // dissolve_SF's zero scale. Their renderers are not re-enabled here.
        processor_icon.transform.localScale = new Vector3(0.013f, processor_icon.transform.localScale.y,
                                                                    processor_icon.transform.localScale.z);
        processor_icon.transform.localScale = new Vector3(processor_icon.transform.localScale.x, 0.013f,
                                                                    processor_icon.transform.localScale.z);
        processor_icon.transform.localScale = new Vector3(processor_icon.transform.localScale.x, processor_icon.transform.localScale.y,
                                                                    0.013f);

        TopFanBoard_icon.transform.localScale = new Vector3(0.013f, TopFanBoard_icon.transform.localScale.y,
                                                                    TopFanBoard_icon.transform.localScale.z);
        TopFanBoard_icon.transform.localScale = new Vector3(TopFanBoard_icon.transform.localScale.x, 0.013f,
                                                                    TopFanBoard_icon.transform.localScale.z);
        TopFanBoard_icon.transform.localScale = new Vector3(TopFanBoard_icon.transform.localScale.x, TopFanBoard_icon.transform.localScale.y,
                                                                    0.013f);

        cacheFlash_icon.transform.localScale = new Vector3(0.013f, cacheFlash_icon.transform.localScale.y,
                                                                    cacheFlash_icon.transform.localScale.z);
        cacheFlash_icon.transform.localScale = new Vector3(cacheFlash_icon.transform.localScale.x, 0.013f,
                                                                    cacheFlash_icon.transform.localScale.z);
        cacheFlash_icon.transform.localScale = new Vector3(cacheFlash_icon.transform.localScale.x, cacheFlash_icon.transform.localScale.y,
                                                                    0.013f);

    }


    /// <summary>
    /// Does everything home_buttonClicked does except re-enable the renderers, and additionally
    /// resets the camera field of view to 8 and the block module rotation to 180 degrees about Y.
    /// It runs only while isClicked is set and the left mouse button is held.
    /// </summary>
    public void SF_buttonClicked()
    {
        if (isClicked == true)
        {
            if (Input.GetMouseButton(0))
            {
                if (popClicked_TopFan == true)
                {
                    popClicked_TopFan = false;
                    popClicked_TopFan_pushOut = true;
                }
                globalvariables.hideOtherObject_topfan = false;

                dissolve_object_blkModule.enabled = false;
                enable_object_blkModule.enabled = true;

                globalvariables.load_TopFan_Object_to_centre = false;

                gameObject_TopFan.transform.position = new Vector3(followthisObject_for_TopFanBoard.x, gameObject_TopFan.transform.position.y,
                                                                        gameObject_TopFan.transform.position.z);
                gameObject_TopFan.transform.position = new Vector3(gameObject_TopFan.transform.position.x, followthisObject_for_TopFanBoard.y,
                                                                        gameObject_TopFan.transform.position.z);
                gameObject_TopFan.transform.position = new Vector3(gameObject_TopFan.transform.position.x, gameObject_TopFan.transform.position.y,
                                                                        followthisObject_for_TopFanBoard.z);

                layerMask_TopFan = 1 << 13;

                globalvariables.touchedIcon_TopFan = false;

                (GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(scriptIcon_on_THREE)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(ScriptIcon_on_TopFanBoard)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = true;
                (GetComponent(typeof(comboBox_touchscreen_new)) as MonoBehaviour).enabled = true;

                // Clearing this means the next close again needs two held passes of the cross.
                isClicked = false;

                // this.camera is the camera component on this object; this line assumes one
                // exists.
                this.camera.fieldOfView = 8;
                gameObject_Blk_Module.transform.rotation = Quaternion.Euler(0, 180, 0);


                processor_icon.transform.localScale = new Vector3(0.013f, processor_icon.transform.localScale.y,
                                                                            processor_icon.transform.localScale.z);
                processor_icon.transform.localScale = new Vector3(processor_icon.transform.localScale.x, 0.013f,
                                                                            processor_icon.transform.localScale.z);
                processor_icon.transform.localScale = new Vector3(processor_icon.transform.localScale.x, processor_icon.transform.localScale.y,
                                                                            0.013f);

                TopFanBoard_icon.transform.localScale = new Vector3(0.013f, TopFanBoard_icon.transform.localScale.y,
                                                                            TopFanBoard_icon.transform.localScale.z);
                TopFanBoard_icon.transform.localScale = new Vector3(TopFanBoard_icon.transform.localScale.x, 0.013f,
                                                                            TopFanBoard_icon.transform.localScale.z);
                TopFanBoard_icon.transform.localScale = new Vector3(TopFanBoard_icon.transform.localScale.x, TopFanBoard_icon.transform.localScale.y,
                                                                            0.013f);

                cacheFlash_icon.transform.localScale = new Vector3(0.013f, cacheFlash_icon.transform.localScale.y,
                                                                            cacheFlash_icon.transform.localScale.z);
                cacheFlash_icon.transform.localScale = new Vector3(cacheFlash_icon.transform.localScale.x, 0.013f,
                                                                            cacheFlash_icon.transform.localScale.z);
                cacheFlash_icon.transform.localScale = new Vector3(cacheFlash_icon.transform.localScale.x, cacheFlash_icon.transform.localScale.y,
                                                                            0.013f);

            }
        }
    }

    /// <summary>
    /// The four methods below only switch the MyGui component on or off. The SF and HD variants are
    /// identical.
    /// </summary>
    public  void enableSF_txt()
    {
        if (Guiscript.enabled == false)
            Guiscript.enabled = true;
    }

    public void enableHD_txt()
    {
        if (Guiscript.enabled == false)
            Guiscript.enabled = true;
    }

    public  void disableSF_txt()
    {
        if (Guiscript.enabled == true)
            Guiscript.enabled = false;

    }

    public void disableHD_txt()
    {
        if (Guiscript.enabled == true)
            Guiscript.enabled = false;
    }

    /// <summary>
    /// Runs on every physics step and does four things: a periodic garbage collection, the facing
    /// test that gates the marker, the follow-position copy, and the touch raycast.
    /// </summary>
    public void FixedUpdate()
    {
        // Fires when the rendered frame count is a multiple of 30. Because FixedUpdate can run
        // zero or several times per frame, that frame may collect more than once or not at all.
        if (Time.frameCount % 30 == 0)
            System.GC.Collect();


        // Unit vector from the viewer to the fan's look-at object. Its dot product with the
        // viewer's forward is the cosine of the angle between them.
        Vector3 normalizedVector = (TopFan_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
        // Counts as facing when the cosine is above 0.98, which is within about 11.5 degrees. When
        // facing and the marker is already touched, the mask and icon keep their last values.
        if (!(Vector3.Dot(target_SF.transform.forward, normalizedVector) <= 0.98f))
        {
            if (!globalvariables.touchedIcon_TopFan)
            {
                layerMask_TopFan = 1 << 13;
                TopFan_icon.enabled = true;
                globalvariables.TopFan_facing = true;
            }

        }
        else
        {
            // Facing away hides the marker and removes layer 13 from the raycast, so it cannot be
            // clicked.
            layerMask_TopFan = ~(1 << 13);
            TopFan_icon.enabled = false;
            globalvariables.TopFan_facing = false;
        }


        
        // Copied every step so the close paths always snap the fan back to the cube's latest
        // position.
        followthisObject_for_TopFanBoard.x = gameObject_TopFan_ToFollow_cube.transform.position.x;
        followthisObject_for_TopFanBoard.y = gameObject_TopFan_ToFollow_cube.transform.position.y;
        followthisObject_for_TopFanBoard.z = gameObject_TopFan_ToFollow_cube.transform.position.z;
        




        // Raycasts on every physics step while the left mouse button is held, up to 100 units from
        // the main camera.
        if (Input.GetMouseButton(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Every branch above assigns the mask before this line reads it, except the one where
            // the viewer faces the fan and the marker is already touched. In that case the value
            // from an earlier step or close is used.
            if (Physics.Raycast(ray, out hit, 100, (int)layerMask_TopFan))
            {

                // Only the marker's tag starts the sequence; hits on other layer-13 objects are
                // ignored.
                if (hit.collider.gameObject.tag == "TopFan_tag")
                {
                    globalvariables.touchedIcon_TopFan = true;
                    popClicked_TopFan = false;
                    // Excluding layer 13 at once stops the next held steps from hitting the marker
                    // and starting dissolve_SF again. Nine sibling icon scripts are disabled
                    // below; the combo box is left on.
                    layerMask_TopFan = ~(1 << 13);
                    (GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(scriptIcon_on_THREE)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_TopFanBoard)) as MonoBehaviour).enabled = false;
                    (GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = false;
                    globalvariables.TopFan_round_button_clicked = true;

                    
                    // Both conditions were just assigned true and false, so the caption GUI is
                    // always disabled here.
                    if ((globalvariables.touchedIcon_TopFan == true) && (popClicked_TopFan == false))
                        disableSF_txt();


                    // Started once per touch because the mask change above blocks further hits
                    // until a close path restores it.
                    StartCoroutine(dissolve_SF());

                }


            }
        }
    }

    /// <summary>
    /// Runs as a coroutine in two timed stages. It first hides the marker and zero-scales the three
    /// icons, then after 2 seconds swaps the transparency components, and after a further 2.5
    /// seconds opens the panel and flags the fan for centring.
    /// </summary>
    public IEnumerator dissolve_SF()
    {
        // Three renderers are disabled. cacheFlash_icon is only hidden by its zero scale below.
        TopFan_icon.enabled = false;
        TopFanBoard_icon.enabled = false;
        processor_icon.enabled = false;



        // Sets each axis to 0 one at a time, leaving each icon's local scale at (0, 0, 0).
        int a =0;
        Vector3 v = processor_icon.transform.localScale;
          v.x = a;
            processor_icon.transform.localScale = v;
        int b = 0;
        Vector3 v1 = processor_icon.transform.localScale;
        v1.y = b;
        processor_icon.transform.localScale = v1;
        int c = 0;
        Vector3 v2 = processor_icon.transform.localScale;
        v2.z = c;
        processor_icon.transform.localScale = v2;

        
        int a1 = 0;
        Vector3 v3 = TopFanBoard_icon.transform.localScale;
        v3.x = a1;
        TopFanBoard_icon.transform.localScale = v3;
        int b1 = 0;
        Vector3 v4 = TopFanBoard_icon.transform.localScale;
        v4.y = b1;
        TopFanBoard_icon.transform.localScale = v4;
        int c1 = 0;
        Vector3 v5 = TopFanBoard_icon.transform.localScale;
        v5.z = c1;
        TopFanBoard_icon.transform.localScale = v5;

        
        int a2 = 0;
        Vector3 v6 = cacheFlash_icon.transform.localScale;
        v6.x = a2;
        cacheFlash_icon.transform.localScale = v6;
        int b2 = 0;
        Vector3 v7 = cacheFlash_icon.transform.localScale;
        v7.y = b2;
        cacheFlash_icon.transform.localScale = v7;
        int c2 = 0;
        Vector3 v8 = cacheFlash_icon.transform.localScale;
        v8.z = c2;
        cacheFlash_icon.transform.localScale = v8;

        // The waits let the icon collapse show before the module change, and the module change
        // show before the panel opens.
        yield return new WaitForSeconds(2);

        // The second stage raises the hide flag and reverses the transparency pair.
        globalvariables.hideOtherObject_topfan = true;

        dissolve_object_blkModule.enabled = true;
        enable_object_blkModule.enabled = false;

        // Opening the panel here feeds OnGUI, which starts the slide once heightValue reads 75.
        yield return new WaitForSeconds(2.5f);
        popClicked_TopFan = true;
        globalvariables.TopFan_round_button_clicked = false;
        globalvariables.load_TopFan_Object_to_centre = true;

    }

    /// <summary>
    /// Starting at exactly 75, the loop steps 80, 85 … 120, exits once 120 exceeds 115, then drops
    /// back to 115, which is where the collapse slide expects to begin.
    /// </summary>
    public IEnumerator AnimateSliderBox_in()
    {
        if (heightValue == 75)
        {
            while (heightValue <= 115)
            {
                heightValue += 5;
                yield return null;
            }

            heightValue -= 5;
        }
    }


    /// <summary>
    /// Starting at exactly 80, this steps by 5 until 120 and does not step back. That is why the
    /// collapse button also checks for 120.
    /// </summary>
    public IEnumerator AnimateSliderBox_in_new()
    {
        if (heightValue == 80)
        {
            while (heightValue <= 115)
            {
                heightValue += 5;
                yield return null;
            }
        }
    }



    /// <summary>
    /// Starting from exactly 115, this steps down by 5 until the loop exits at 80.
    /// </summary>
    public IEnumerator AnimateSliderBox_out()
    {
        if (heightValue == 115)
        {
            while (heightValue > 80)
            {
                heightValue -= 5;
                yield return null;
            }
        }
    }

    /// <summary>
    /// Starting from exactly 120, this steps down the same way and also ends at 80.
    /// </summary>
    public IEnumerator AnimateSliderBox_out_new()
    {
        if (heightValue == 120)
        {
            while (heightValue > 80)
            {
                heightValue -= 5;
                yield return null;
            }
        }
    }
    /// <summary>
    /// Sets the panel height to 115, the value the in-slide finishes at and the collapse slide
    /// starts from.
    /// </summary>
    public void Main()
    {
        heightValue = 115;
    }
}
