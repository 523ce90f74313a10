/*
 * Shows or hides the cache flash icon depending on whether target_SF points at
 * cacheFlash_To_LookAt_object. A left-button raycast that hits a collider tagged
 * CacheFlashBackup_tag disables the sibling icon scripts and runs dissolve_SF. After 4.5 seconds
 * dissolve_SF sets the static popClicked_cacheFlash, and from then on OnGUI draws a bottom panel
 * whose visible height, heightValue, is slid by small coroutines. The panel's close button calls
 * SF_buttonClicked, which undoes the touch by restoring positions, scales and component states and
 * re-enabling the sibling scripts. FixedUpdate, the coroutine and OnGUI coordinate only through
 * static flags on this class and fields on globalvariables.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ScriptIcon_on_cacheFlashBackup : MonoBehaviour
{
    /// <summary>
    /// Filled by Physics.Raycast in FixedUpdate; only the hit collider's tag is read from it.
    /// </summary>
    public RaycastHit hit;

    public GameObject gameObject2;

    public GameObject gameObject_cacheFlash;

    public GameObject gameObject_Blk_Module;

    public GameObject gameObject_cacheFlash_ToFollow_cube;

    /// <summary>
    /// Copy of gameObject_cacheFlash_ToFollow_cube's world position, refreshed every FixedUpdate;
    /// both restore methods move gameObject_cacheFlash back to it.
    /// </summary>
    public Vector3 followthisObject_for_cacheFlash;

    /// <summary>
    /// Boxed int used as the raycast layer mask: 16384 (1 &lt;&lt; 14) lets rays hit only layer 14,
    /// and -16385 (its bitwise complement) lets them hit every layer except 14. It is unboxed with
    /// RuntimeServices.UnboxInt32 before each raycast.
    /// </summary>
    private object layerMask_cacheFlash;

    public GameObject cacheFlash_To_LookAt_object;

    /// <summary>
    /// Static, so every instance shares it: when true, OnGUI draws the panel. dissolve_SF sets it
    /// after its waits, and a touch or a close clears it.
    /// </summary>
    [NonSerialized]
    public static bool popClicked_cacheFlash;

    /// <summary>
    /// Set to true whenever a close clears popClicked_cacheFlash; this class never reads or resets
    /// it.
    /// </summary>
    [NonSerialized]
    public static bool popClicked_cacheFlash_pushOut;

    public int MyBoxDownFinal_SF = 1020;

    public float MyBoxDownFinal_HD = 1020f;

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
    /// Boxed int holding the left offset that centres a 640-pixel-wide box, set in Start.
    /// </summary>
    public object divide_cross_SF;

    private float increment;

    public float speed = 0.05f;

    public int count = 1;

    /// <summary>
    /// Set after the close button's first press pass, so SF_buttonClicked acts only on a later pass
    /// of the same held press; it stays true after a close.
    /// </summary>
    private bool isClicked;

    [NonSerialized]
    public static Quaternion startRot;

    /// <summary>
    /// Number of pixels of the 115-tall panel that rise above the screen's bottom edge: 115 shows
    /// it fully, 80 leaves 35 pixels below the edge, and 120 leaves a 5-pixel gap. The slide
    /// coroutines move it 5 per frame.
    /// </summary>
    public int heightValue;

    public Rect popTxt_SF_closeButton;

    [NonSerialized]
    public static bool ccTxtBoxUpDown;

    /// <summary>
    /// Size of the first of two buttons drawn at the same spot; setting one pair to 0 and the other
    /// to 45×50 makes the two act as a toggle.
    /// </summary>
    public int butWidth = 45;

    public int butHeight = 50;

    public int butWidth1;

    public int butHeight1;

    public Transform Target;

    public Transform ObjectToRotateBack;

    public float RotationSpeed;

    public Quaternion _lookRotation;

    public Vector3 _direction;

    [NonSerialized]
    public static bool rotation_on;

    /// <summary>
    /// dissolve_object_blkModule and enable_object_blkModule are always switched as a pair, with
    /// one on and the other off.
    /// </summary>
    public Transparency_All_blockModule dissolve_object_blkModule;

    public Transparency_All_off_BlockModule enable_object_blkModule;

    public MyGui Guiscript;

    public Transform target_SF;

    /// <summary>
    /// Computes the centred window rect and builds the header and body text styles that OnGUI draws
    /// with.
    /// </summary>
    public virtual void Start()
    {
        gameObject2 = base.gameObject;
        // Example: a 1280-wide screen gives (1280 - 640) / 2 = 320 using integer division; a
        // screen narrower than 640 gives a negative offset.
        var num = 640;
        var width = Screen.width;
        var num2 = width - num;
        divide_cross_SF = num2 / 2;
        // The boxed int is unboxed as a float for x. y comes from MyBoxDownFinal_SF, so with the
        // default of 1020 the rect starts 1020 pixels down.
        windowRect1_TopFan = new Rect(RuntimeServices.UnboxSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180f);
        cctextstyle_header = new GUIStyle();
        // Loads the font asset named tahoma from a Resources folder; the body style below loads
        // the same asset again.
        var font = (Font)Resources.Load("tahoma", typeof(Font)) as Font;
        cctextstyle_header.font = font;
        cctextstyle_header.fontSize = 16;
        cctextstyle_header.alignment = TextAnchor.UpperLeft;
        cctextstyle_header.fontStyle = FontStyle.Bold;
        cctextstyle_header.normal.textColor = Color.white;
        cctextstyle = new GUIStyle();
        var font2 = (Font)Resources.Load("tahoma", typeof(Font)) as Font;
        cctextstyle.font = font2;
        cctextstyle.fontSize = 16;
        cctextstyle.alignment = TextAnchor.UpperLeft;
        cctextstyle.fontStyle = FontStyle.Normal;
        cctextstyle.normal.textColor = Color.white;
    }

    public virtual void OnGUI()
    {
        // OnGUI runs once per GUI event, so it can run several times a frame; everything below is
        // skipped until dissolve_SF sets the shared flag.
        var obj = popClicked_cacheFlash;
        if (!obj)
        {
            return;
        }
        // Started on every GUI pass, but the coroutine does nothing unless heightValue is exactly
        // 75, so at any other value the extra starts end at once.
        StartCoroutine_Auto(AnimateSliderBox_in());
        // The area's top is Screen.height - heightValue, so raising heightValue lifts the panel;
        // the label and button rects inside it are relative to the area.
        GUILayout.BeginArea(new Rect(5f, Screen.height - heightValue, Screen.width - 10, 115f), string.Empty,
            GUI.skin.window);
        GUI.Label(new Rect(35f, -1, Screen.width - 10, 115f), "Cache Flash Backup", cctextstyle_header);
        GUI.Label(new Rect(35f, 22, Screen.width - 10, 115f), "Flash memory backup for cache data protection.", cctextstyle);
        // Sets the background alpha to 0 so the close button draws only its cross texture; alpha
        // goes back to 1 after the hover check.
        var a = 0;
        var color = GUI.backgroundColor;
        float nsFloat = a;
        var r = color;
        var r2 = nsFloat;
        color = r;
        color.a = r2;
        GUI.backgroundColor = color;
        popTxt_SF_closeButton = new Rect(-10, -10, 50, 50);
        // RepeatButton is true on every GUI pass while the button is held. SF_buttonClicked runs
        // before isClicked is set, so on the very first press pass it finds isClicked false and
        // does nothing; the close happens on a later pass while the left button is still down.
        if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text")))
        {
            SF_buttonClicked();
            isClicked = true;
        }
        // The mouse position is tested in the same area-relative coordinates as the button rect,
        // so the tex2 strip beside the cross shows only while the pointer is over the button.
        if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
        {
            GUI.DrawTexture(new Rect(35f, 0f, 350f, 28f), (Texture)tex2, ScaleMode.StretchToFill, true, 10f);
        }
        var num2 = 1;
        var color2 = GUI.backgroundColor;
        color2.a = num2;
        GUI.backgroundColor = color2;
        // Collapse button. AnimateSliderBox_out runs its first step at once, so a panel at 115 is
        // already at 110 when the 120 test runs; only a panel at 120 starts
        // AnimateSliderBox_out_new. The sizes then swap so the expand button takes this spot, and
        // both buttons are redrawn with their new sizes in the same pass.
        if (GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox))
        {
            StartCoroutine_Auto(AnimateSliderBox_out());
            if (heightValue == 120)
            {
                StartCoroutine_Auto(AnimateSliderBox_out_new());
            }
            butWidth = 0;
            butHeight = 0;
            GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
            butWidth1 = 45;
            butHeight1 = 50;
            GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
        }
        // Expand button, 0×0 until the collapse button is used. AnimateSliderBox_in_new acts only
        // from 80 and lifts the panel to 120, after which the sizes swap back.
        if (GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox))
        {
            StartCoroutine_Auto(AnimateSliderBox_in_new());
            butWidth = 45;
            butHeight = 50;
            GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
            butWidth1 = 0;
            butHeight1 = 0;
            GUI.RepeatButton(new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
        }
        GUILayout.EndArea();
    }

    /// <summary>
    /// Does nothing unless isClicked is set and the left mouse button is held. It clears the panel
    /// flag, swaps the block-module components back, returns gameObject_cacheFlash to the follow
    /// point and allows hits on layer 14 again. It then re-enables the sibling scripts and
    /// comboBox_touchscreen_new, and resets the camera field of view, the block rotation and the
    /// three icon scales that dissolve_SF set to 0.
    /// </summary>
    public virtual void SF_buttonClicked()
    {
        var obj = popClicked_cacheFlash;
        if (isClicked && Input.GetMouseButton(0))
        {
            if (obj)
            {
                popClicked_cacheFlash = false;
                popClicked_cacheFlash_pushOut = true;
            }
            globalvariables.hideOtherObject_cacheFlash = false;
            dissolve_object_blkModule.enabled = false;
            enable_object_blkModule.enabled = true;
            globalvariables.load_cacheFlash_Object_to_centre = false;
            // transform.position returns a copy of the Vector3, so each axis is changed on a copy
            // and written back; after the three writes the whole follow point has been applied.
            var x = followthisObject_for_cacheFlash.x;
            var position = gameObject_cacheFlash.transform.position;
            float num = x;
            position.x = num;
            gameObject_cacheFlash.transform.position = position;
            var y = followthisObject_for_cacheFlash.y;
            position = gameObject_cacheFlash.transform.position;
            num = y;
            position.y = num;
            gameObject_cacheFlash.transform.position = position;
            var z = followthisObject_for_cacheFlash.z;
            position = gameObject_cacheFlash.transform.position;
            num = z;
            position.z = num;
            gameObject_cacheFlash.transform.position = position;
            // Layer 14 only, so the icon can be hit again once FixedUpdate finds target_SF facing
            // it.
            layerMask_cacheFlash = 16384;
            globalvariables.touchedIcon_cacheFlash = false;
            // All these components must be on this GameObject; if one is missing, the .enabled
            // access throws and the remaining restore steps are skipped.
            var obj3 = this;
            var type = typeof(scriptIcon_on_ONE);
            ((scriptIcon_on_ONE)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(ScriptIcon_on_Processor_blade);
            ((ScriptIcon_on_Processor_blade)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(ScriptIcon_on_FOUR);
            ((ScriptIcon_on_FOUR)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(scriptIcon_on_THREE);
            ((scriptIcon_on_THREE)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(scriptIcon_on_TWO);
            ((scriptIcon_on_TWO)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(scriptIcon_on_powerUnit);
            ((scriptIcon_on_powerUnit)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(ScriptIcon_on_belowPS);
            ((ScriptIcon_on_belowPS)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(ScriptIcon_on_TopFanBoard);
            ((ScriptIcon_on_TopFanBoard)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(ScriptIcon_on_TopFan);
            ((ScriptIcon_on_TopFan)obj3.GetComponent(type)).enabled = true;
            obj3 = this;
            type = typeof(comboBox_touchscreen_new);
            ((comboBox_touchscreen_new)obj3.GetComponent(type)).enabled = true;
            isClicked = false;
            // camera is the Camera component on this GameObject, set back to an 8-degree field of
            // view.
            camera.fieldOfView = 8f;
            gameObject_Blk_Module.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
            // 0.013 on each axis undoes the zero scale set by dissolve_SF.
            var num2 = 0.013f;
            var localScale = processor_icon.transform.localScale;
            num = num2;
            localScale.x = num;
            processor_icon.transform.localScale = localScale;
            num2 = 0.013f;
            localScale = processor_icon.transform.localScale;
            num = num2;
            localScale.y = num;
            processor_icon.transform.localScale = localScale;
            num2 = 0.013f;
            localScale = processor_icon.transform.localScale;
            num = num2;
            localScale.z = num;
            processor_icon.transform.localScale = localScale;
            num2 = 0.013f;
            localScale = TopFanBoard_icon.transform.localScale;
            num = num2;
            localScale.x = num;
            TopFanBoard_icon.transform.localScale = localScale;
            num2 = 0.013f;
            localScale = TopFanBoard_icon.transform.localScale;
            num = num2;
            localScale.y = num;
            TopFanBoard_icon.transform.localScale = localScale;
            num2 = 0.013f;
            localScale = TopFanBoard_icon.transform.localScale;
            num = num2;
            localScale.z = num;
            TopFanBoard_icon.transform.localScale = localScale;
            num2 = 0.013f;
            localScale = TopFan_icon.transform.localScale;
            num = num2;
            localScale.x = num;
            TopFan_icon.transform.localScale = localScale;
            num2 = 0.013f;
            localScale = TopFan_icon.transform.localScale;
            num = num2;
            localScale.y = num;
            TopFan_icon.transform.localScale = localScale;
            num2 = 0.013f;
            localScale = TopFan_icon.transform.localScale;
            num = num2;
            localScale.z = num;
            TopFan_icon.transform.localScale = localScale;
        }
    }

    /// <summary>
    /// Same restore as SF_buttonClicked, but it has no isClicked or mouse check, does not touch the
    /// camera field of view or the block rotation, and leaves isClicked as it is.
    /// </summary>
    public virtual void home_buttonClicked()
    {
        var obj = popClicked_cacheFlash;
        if (obj)
        {
            popClicked_cacheFlash = false;
            popClicked_cacheFlash_pushOut = true;
        }
        globalvariables.hideOtherObject_cacheFlash = false;
        dissolve_object_blkModule.enabled = false;
        enable_object_blkModule.enabled = true;
        var x = followthisObject_for_cacheFlash.x;
        var position = gameObject_cacheFlash.transform.position;
        float num = x;
        position.x = num;
        gameObject_cacheFlash.transform.position = position;
        var y = followthisObject_for_cacheFlash.y;
        position = gameObject_cacheFlash.transform.position;
        num = y;
        position.y = num;
        gameObject_cacheFlash.transform.position = position;
        var z = followthisObject_for_cacheFlash.z;
        position = gameObject_cacheFlash.transform.position;
        num = z;
        position.z = num;
        gameObject_cacheFlash.transform.position = position;
        layerMask_cacheFlash = 16384;
        globalvariables.touchedIcon_cacheFlash = false;
        var obj3 = this;
        var type = typeof(scriptIcon_on_ONE);
        MonoBehaviour mouseLook = (scriptIcon_on_ONE)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(ScriptIcon_on_Processor_blade);
        mouseLook = (ScriptIcon_on_Processor_blade)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(ScriptIcon_on_FOUR);
        mouseLook = (ScriptIcon_on_FOUR)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(scriptIcon_on_THREE);
        mouseLook = (scriptIcon_on_THREE)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(scriptIcon_on_TWO);
        mouseLook = (scriptIcon_on_TWO)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(scriptIcon_on_powerUnit);
        mouseLook = (scriptIcon_on_powerUnit)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(ScriptIcon_on_belowPS);
        mouseLook = (ScriptIcon_on_belowPS)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(ScriptIcon_on_TopFanBoard);
        mouseLook = (ScriptIcon_on_TopFanBoard)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(ScriptIcon_on_TopFan);
        mouseLook = (ScriptIcon_on_TopFan)obj3.GetComponent(type);
        mouseLook.enabled = true;
        obj3 = this;
        type = typeof(comboBox_touchscreen_new);
        mouseLook = (comboBox_touchscreen_new)obj3.GetComponent(type);
        mouseLook.enabled = true;
        globalvariables.load_cacheFlash_Object_to_centre = false;
        var num2 = 0.013f;
        var localScale = processor_icon.transform.localScale;
        num = num2;
        localScale.x = num;
        processor_icon.transform.localScale = localScale;
        num2 = 0.013f;
        localScale = processor_icon.transform.localScale;
        num = num2;
        localScale.y = num;
        processor_icon.transform.localScale = localScale;
        num2 = 0.013f;
        localScale = processor_icon.transform.localScale;
        num = num2;
        localScale.z = num;
        processor_icon.transform.localScale = localScale;
        num2 = 0.013f;
        localScale = TopFanBoard_icon.transform.localScale;
        num = num2;
        localScale.x = num;
        TopFanBoard_icon.transform.localScale = localScale;
        num2 = 0.013f;
        localScale = TopFanBoard_icon.transform.localScale;
        num = num2;
        localScale.y = num;
        TopFanBoard_icon.transform.localScale = localScale;
        num2 = 0.013f;
        localScale = TopFanBoard_icon.transform.localScale;
        num = num2;
        localScale.z = num;
        TopFanBoard_icon.transform.localScale = localScale;
        num2 = 0.013f;
        localScale = TopFan_icon.transform.localScale;
        num = num2;
        localScale.x = num;
        TopFan_icon.transform.localScale = localScale;
        num2 = 0.013f;
        localScale = TopFan_icon.transform.localScale;
        num = num2;
        localScale.y = num;
        TopFan_icon.transform.localScale = localScale;
        num2 = 0.013f;
        localScale = TopFan_icon.transform.localScale;
        num = num2;
        localScale.z = num;
        TopFan_icon.transform.localScale = localScale;
    }

    /// <summary>
    /// enableSF_txt and enableHD_txt do the same thing: they turn Guiscript on if it is off.
    /// </summary>
    public virtual void enableSF_txt()
    {
        if (!Guiscript.enabled)
        {
            Guiscript.enabled = true;
        }
    }

    public virtual void enableHD_txt()
    {
        if (!Guiscript.enabled)
        {
            Guiscript.enabled = true;
        }
    }

    public virtual void disableSF_txt()
    {
        var enabled = Guiscript.enabled;
        object obj = true;
        // The boxed comparison is true only when Guiscript.enabled is true, so this simply turns
        // an enabled Guiscript off.
        if (RuntimeServices.EqualityOperator(enabled, obj))
        {
            Guiscript.enabled = false;
        }
    }

    /// <summary>
    /// Identical to disableSF_txt.
    /// </summary>
    public virtual void disableHD_txt()
    {
        var enabled = Guiscript.enabled;
        object obj = true;
        if (RuntimeServices.EqualityOperator(enabled, obj))
        {
            Guiscript.enabled = false;
        }
    }

    public virtual void FixedUpdate()
    {
        // Forces a full garbage collection when the frame count is a multiple of 30. FixedUpdate
        // follows the physics step, so it may run several times in such a frame or not at all, and
        // the number of collections per 30 frames varies.
        if (Time.frameCount % 30 == 0)
        {
            GC.Collect();
        }
        // Unit vector from target_SF to cacheFlash_To_LookAt_object. A dot product above 0.98 with
        // target_SF's forward means the object lies within about 11.5 degrees of where target_SF
        // points.
        var normalized = (cacheFlash_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
        if (Vector3.Dot(target_SF.transform.forward, normalized) > 0.98f)
        {
            // While the icon is marked as touched, the mask and icon stay as the touch left them,
            // so facing the object does not reopen hits.
            if (!globalvariables.touchedIcon_cacheFlash)
            {
                layerMask_cacheFlash = 16384;
                cacheFlash_icon.enabled = true;
                globalvariables.cacheFlash_facing = true;
            }
        }
        else
        {
            // Not facing: rays may hit every layer except 14, so they pass the icon, which is also
            // hidden.
            layerMask_cacheFlash = -16385;
            cacheFlash_icon.enabled = false;
            globalvariables.cacheFlash_facing = false;
        }
        followthisObject_for_cacheFlash.x = gameObject_cacheFlash_ToFollow_cube.transform.position.x;
        followthisObject_for_cacheFlash.y = gameObject_cacheFlash_ToFollow_cube.transform.position.y;
        followthisObject_for_cacheFlash.z = gameObject_cacheFlash_ToFollow_cube.transform.position.z;
        if (Input.GetMouseButton(0))
        {
            // Runs on every physics step while the left button is held: it casts a ray of up to
            // 100 units from the main camera through the pointer, limited by the current mask.
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, 100f, RuntimeServices.UnboxInt32(layerMask_cacheFlash)) && ((Component)hit.collider).gameObject.tag == "CacheFlashBackup_tag")
            {
                // Setting touched and moving the mask off layer 14 stops later steps from hitting
                // the icon again while the button stays down, because the facing branch does not
                // restore the mask while touched is true.
                globalvariables.touchedIcon_cacheFlash = true;
                popClicked_cacheFlash = false;
                layerMask_cacheFlash = -16385;
                // Turns off the nine sibling icon scripts; comboBox_touchscreen_new is left as it
                // is here, although SF_buttonClicked enables it.
                var obj = this;
                var type = typeof(scriptIcon_on_ONE);
                MonoBehaviour mouseLook = (scriptIcon_on_ONE)obj.GetComponent(type);
                mouseLook.enabled = false;
                obj = this;
                type = typeof(ScriptIcon_on_Processor_blade);
                mouseLook = (ScriptIcon_on_Processor_blade)obj.GetComponent(type);
                mouseLook.enabled = false;
                obj = this;
                type = typeof(ScriptIcon_on_FOUR);
                mouseLook = (ScriptIcon_on_FOUR)obj.GetComponent(type);
                mouseLook.enabled = false;
                obj = this;
                type = typeof(scriptIcon_on_THREE);
                mouseLook = (scriptIcon_on_THREE)obj.GetComponent(type);
                mouseLook.enabled = false;
                obj = this;
                type = typeof(scriptIcon_on_TWO);
                mouseLook = (scriptIcon_on_TWO)obj.GetComponent(type);
                mouseLook.enabled = false;
                obj = this;
                type = typeof(scriptIcon_on_powerUnit);
                mouseLook = (scriptIcon_on_powerUnit)obj.GetComponent(type);
                mouseLook.enabled = false;
                obj = this;
                type = typeof(ScriptIcon_on_belowPS);
                mouseLook = (ScriptIcon_on_belowPS)obj.GetComponent(type);
                mouseLook.enabled = false;
                obj = this;
                type = typeof(ScriptIcon_on_TopFanBoard);
                mouseLook = (ScriptIcon_on_TopFanBoard)obj.GetComponent(type);
                mouseLook.enabled = false;
                obj = this;
                type = typeof(ScriptIcon_on_TopFan);
                mouseLook = (ScriptIcon_on_TopFan)obj.GetComponent(type);
                mouseLook.enabled = false;
                globalvariables.cacheFlash_round_button_clicked = true;
                // Both conditions hold here, because touchedIcon_cacheFlash and
                // popClicked_cacheFlash were set just above, so disableSF_txt always runs.
                var obj2 = globalvariables.touchedIcon_cacheFlash;
                object obj3 = true;
                if (RuntimeServices.EqualityOperator(obj2, obj3) && !popClicked_cacheFlash)
                {
                    disableSF_txt();
                }
                // The panel flag stays false until this coroutine finishes its waits.
                StartCoroutine_Auto(dissolve_SF());
            }
        }
    }

    /// <summary>
    /// Hides the cache flash icon and the three other icons and zeroes the scale of those three.
    /// After 2 seconds it swaps the block-module components, and after 2.5 seconds more it raises
    /// the panel flag, so the panel appears 4.5 seconds after the touch.
    /// </summary>
    public virtual System.Collections.IEnumerator dissolve_SF()
    {
        cacheFlash_icon.enabled = false;
        TopFan_icon.enabled = false;
        TopFanBoard_icon.enabled = false;
        processor_icon.enabled = false;
        var num2 = 0;
        var localScale = processor_icon.transform.localScale;
        var num = num2;
        localScale.x = num;
        processor_icon.transform.localScale = localScale;
        num2 = 0;
        localScale = processor_icon.transform.localScale;
        num = num2;
        localScale.y = num;
        processor_icon.transform.localScale = localScale;
        num2 = 0;
        localScale = processor_icon.transform.localScale;
        num = num2;
        localScale.z = num;
        processor_icon.transform.localScale = localScale;
        num2 = 0;
        localScale = TopFanBoard_icon.transform.localScale;
        num = num2;
        localScale.x = num;
        TopFanBoard_icon.transform.localScale = localScale;
        num2 = 0;
        localScale = TopFanBoard_icon.transform.localScale;
        num = num2;
        localScale.y = num;
        TopFanBoard_icon.transform.localScale = localScale;
        num2 = 0;
        localScale = TopFanBoard_icon.transform.localScale;
        num = num2;
        localScale.z = num;
        TopFanBoard_icon.transform.localScale = localScale;
        num2 = 0;
        localScale = TopFan_icon.transform.localScale;
        num = num2;
        localScale.x = num;
        TopFan_icon.transform.localScale = localScale;
        num2 = 0;
        localScale = TopFan_icon.transform.localScale;
        num = num2;
        localScale.y = num;
        TopFan_icon.transform.localScale = localScale;
        num2 = 0;
        localScale = TopFan_icon.transform.localScale;
        num = num2;
        localScale.z = num;
        TopFan_icon.transform.localScale = localScale;
        yield return new WaitForSeconds(2f);
        globalvariables.hideOtherObject_cacheFlash = true;
        dissolve_object_blkModule.enabled = true;
        enable_object_blkModule.enabled = false;
        yield return new WaitForSeconds(2.5f);
        // OnGUI starts drawing the panel from this point on.
        popClicked_cacheFlash = true;
        globalvariables.cacheFlash_round_button_clicked = false;
        globalvariables.load_cacheFlash_Object_to_centre = true;
    }

    /// <summary>
    /// From 75 the loop adds 5 per frame while the value is at most 115: 80, 85, ... 115, 120. It
    /// stops at 120, and the last step takes it back to 115, nine frames in all.
    /// </summary>
    public virtual System.Collections.IEnumerator AnimateSliderBox_in()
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
    /// From 80 it climbs 85, ... 115, 120 in 8 frames with no step back, so it rests at 120, the
    /// value AnimateSliderBox_out_new starts from.
    /// </summary>
    public virtual System.Collections.IEnumerator AnimateSliderBox_in_new()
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
    /// From 115 the loop keeps subtracting while the value is above 80: 115, 110, ... 85, 80. It
    /// ends at 80, where AnimateSliderBox_in_new can start again.
    /// </summary>
    public virtual System.Collections.IEnumerator AnimateSliderBox_out()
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
    /// Same descent as AnimateSliderBox_out, but it starts from the 120 left by
    /// AnimateSliderBox_in_new. 120 down to 80 takes 8 frames.
    /// </summary>
    public virtual System.Collections.IEnumerator AnimateSliderBox_out_new()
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
    /// Sets the resting height at which the panel is fully shown and from which
    /// AnimateSliderBox_out can start.
    /// </summary>
    public virtual void Main()
    {
        heightValue = 115;
    }
}
