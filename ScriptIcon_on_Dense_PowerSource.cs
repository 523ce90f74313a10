/*
 * Drives a clickable power-supply icon in a Unity scene and the text panel that opens after a
 * click. Each FixedUpdate shows the icon only when target_SF faces PS_To_LookAt_object and records
 * where gameObject_PS should return to. While the mouse is held, it also raycasts for the icon. A
 * hit starts dissolve_SF, which hides the icons, swaps the tray's transparency components and,
 * after 4.5 seconds, sets popClicked_PS. OnGUI then draws a bottom panel whose visible height,
 * heightValue, the AnimateSliderBox coroutines move in 5-pixel steps, toggled by a pair of
 * buttons. SF_buttonClicked and home_buttonClicked undo the click, putting the object, mask,
 * flags, sibling components and icon scales back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ScriptIcon_on_Dense_PowerSource : MonoBehaviour
{
    /// <summary>
    /// Filled by the raycast in FixedUpdate; only its collider's tag is read.
    /// </summary>
    public RaycastHit hit;
    public GameObject gameObject2;
    public GameObject gameObject_PS;
    public GameObject gameObject_DenseTray;
    public GameObject gameObject_PS_ToFollow_cube;
    /// <summary>
    /// Copied each FixedUpdate from gameObject_PS_ToFollow_cube, and used by SF_buttonClicked and
    /// home_buttonClicked as the spot to put gameObject_PS back.
    /// </summary>
    public Vector3 followthisObject_for_PS;

    /// <summary>
    /// Holds a boxed int layer mask for Physics.Raycast, unboxed with RuntimeServices.UnboxInt32;
    /// it switches between 134217728, which has only bit 27 set, and -134217729, which has every
    /// bit but 27.
    /// </summary>
    private object layerMask_PS;

    /*------------------------*/
    public GameObject PS_To_LookAt_object;
    /// <summary>
    /// Static, so one value is shared by every instance; true makes OnGUI draw the panel, and in
    /// this class it becomes true only at the end of dissolve_SF.
    /// </summary>
    [NonSerialized]
    public static bool popClicked_PS;
    /// <summary>
    /// Static as well; set true whenever a close finds popClicked_PS true and clears it.
    /// </summary>
    [NonSerialized]
    public static bool popClicked_PS_pushOut;

    /// <summary>
    /// Used as the y position of windowRect1_PS in Start.
    /// </summary>
    public int MyBoxDownFinal_SF = 1020;
    public float MyBoxDownFinal_HD = 1020f;
   
    public Texture popTxtBar_SF;
    public Texture popTxtBG_cross;
    public Texture popTxtBG;
    public Texture tex2;
    /*------------------------*/
    /*------------------------*/
    public Renderer PS_icon;
    public Renderer backcomp_icon;
    public Renderer Drive_icon;
    public Renderer ENCcard_icon;


    public Rect windowRect1_PS;

    public GUIStyle cctextstyle_header;
    public GUIStyle cctextstyle;
    public GUIStyle Othertextstyle;
    public GUIContent butforCCtextBox;
    public GUIStyle butStyleforCCtextBox;

    /// <summary>
    /// Boxed int from the centring sum in Start, read back as a float through
    /// RuntimeServices.UnboxSingle.
    /// </summary>
    public object divide_cross_SF;
    private float increment;
    public float speed = 0.05f;
    public int count = 1;
 
    /// <summary>
    /// Set after the close button's first reported press, so SF_buttonClicked acts on a later GUI
    /// event while the button is still held.
    /// </summary>
    private bool isClicked;
    /// <summary>
    /// How many pixels of the 115-pixel panel rise above the bottom of the screen; the coroutines
    /// move it between 80, 115 and 120.
    /// </summary>
    public int heightValue;
    /*------------------------*/
    public Rect popTxt_SF_closeButton;
    [NonSerialized]
    public static bool ccTxtBoxUpDown;
    /// <summary>
    /// Size of the collapse button; it and butWidth1/butHeight1 swap between 45x50 and 0x0, so only
    /// one of the two buttons drawn at the same spot can be hit.
    /// </summary>
    public int butWidth = 45;
    public int butHeight = 50;
    /// <summary>
    /// These start at 0, so the expand button is zero-sized until the collapse button is first
    /// pressed.
    /// </summary>
    public int butWidth1;
    public int butHeight1;
    /*------------------------*/
    public Transform Target;
    public Transform ObjectToRotateBack;

    public float RotationSpeed;
    public Quaternion _lookRotation;
    public Vector3 _direction;

    [NonSerialized]
    public static bool rotation_on;

    /// <summary>
    /// Enabled during dissolve_SF and disabled on close; enable_object_DenseTray is switched the
    /// opposite way at each of those points.
    /// </summary>
    public Transparency_All_DenseTray dissolve_object_DenseTray;
    public Transparency_All_Off_DenseTray enable_object_DenseTray;
    public MyGui_DenseTray Guiscript;

    /// <summary>
    /// Its forward axis is compared in FixedUpdate with the direction to PS_To_LookAt_object.
    /// </summary>
    public Transform target_SF;

    /*------------------------*/
    public virtual void Start()
    {
        gameObject2 = gameObject;

        int popup_txt_Width = 640;
        int screenWidth = Screen.width;
        int rightBoundary = screenWidth - popup_txt_Width;
        // Integer division of the free width: on a 1920-pixel screen (1920 - 640) / 2 = 640, on
        // 1365 it gives 725 / 2 = 362 with the half pixel dropped, and below 640 wide the result
        // goes negative, e.g. 600 gives -20.
        divide_cross_SF = rightBoundary / 2;

        // The rect sits at that centred x and MyBoxDownFinal_SF down, spanning the full screen
        // width and 180 pixels high.
        windowRect1_PS = new Rect(RuntimeServices.UnboxSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180);

        cctextstyle_header = new GUIStyle();
        // Both styles load the same "tahoma" font resource at 16 points in white, anchored upper
        // left; only the header style is bold.
        Font font = (Font)Resources.Load("tahoma", typeof(Font));
        cctextstyle_header.font = font;
        cctextstyle_header.fontSize = 16;
        cctextstyle_header.alignment = TextAnchor.UpperLeft;
        cctextstyle_header.fontStyle = FontStyle.Bold;
        cctextstyle_header.normal.textColor = Color.white;

        cctextstyle = new GUIStyle();
        Font font1 = (Font)Resources.Load("tahoma", typeof(Font));
        cctextstyle.font = font1;
        cctextstyle.fontSize = 16;
        cctextstyle.alignment = TextAnchor.UpperLeft;
        cctextstyle.fontStyle = FontStyle.Normal;
        cctextstyle.normal.textColor = Color.white;
    }

    /*------------------------*/
    /*------------------------*/
    public virtual void OnGUI()
    {
        if (popClicked_PS == true)
        {
            // Started on every GUI event while the panel is open; the coroutine only moves
            // heightValue when it is exactly 75, so later starts do nothing once the height has
            // left 75.
            StartCoroutine_Auto(AnimateSliderBox_in());

            // The area's top is heightValue pixels above the screen bottom and it is always 115
            // high, so at 80 its lower 35 pixels are off screen and at 120 there is a 5-pixel gap
            // beneath it.
            GUILayout.BeginArea(new Rect(5f, Screen.height - heightValue, Screen.width - 10f, 115), string.Empty,
                GUI.skin.window);
            // Positions here are relative to the area, since the labels are drawn between
            // BeginArea and EndArea.
            GUI.Label(new Rect(35, -1, Screen.width - 10, 115), "ENC Cable Holder", cctextstyle_header);
            GUI.Label(new Rect(35, 22, Screen.width - 10, 115), "ENC cable holder.", cctextstyle);
            /*----------------------------------*/
            int popTxtBG_cross_Alpha = 0;
            // A background alpha of 0 makes the close button's own box invisible, leaving only its
            // cross texture.
            Color popTxtBG_crossNewAlpha = GUI.backgroundColor;
            popTxtBG_crossNewAlpha.a = popTxtBG_cross_Alpha;
            GUI.backgroundColor = popTxtBG_crossNewAlpha;

            popTxt_SF_closeButton = new Rect(-10, -10, 50, 50);
            // RepeatButton reports true on each GUI event while held, so the first true only sets
            // isClicked after the call, and SF_buttonClicked does its work on a following event.
            if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text")))
            {
                SF_buttonClicked();
                isClicked = true;
            }

            // Draws tex2 as a hover strip beside the close button while the mouse is over it.
            if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
                GUI.DrawTexture(new Rect(35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10f);

            // Alpha goes back to 1 so the toggle buttons below draw their backgrounds.
            int popTxtBG_can_Alpha = 1;
            Color popTxtBG_can_NewAlpha = GUI.backgroundColor;
            popTxtBG_can_NewAlpha.a = popTxtBG_can_Alpha;
            GUI.backgroundColor = popTxtBG_can_NewAlpha;

            // Collapse button: AnimateSliderBox_out runs only from 115 and
            // AnimateSliderBox_out_new only from 120, so whichever matches slides the panel down
            // to 80.
            if (GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth, butHeight), butforCCtextBox,
                butStyleforCCtextBox))
            {
                StartCoroutine_Auto(AnimateSliderBox_out());
                if (heightValue == 120)
                    StartCoroutine_Auto(AnimateSliderBox_out_new());

                // Zeroing this button and giving butWidth1/butHeight1 45x50 hands the same screen
                // spot to the expand button; the RepeatButton calls in between only redraw.
                butWidth = 0;
                butHeight = 0;
                GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth, butHeight), butforCCtextBox,
                    butStyleforCCtextBox);
                butWidth1 = 45;
                butHeight1 = 50;


                GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth1, butHeight1), butforCCtextBox,
                    butStyleforCCtextBox);
            }


            // Expand button: AnimateSliderBox_in_new slides from 80 up to 120, then the sizes swap
            // back so the collapse button holds the spot again.
            if (GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth1, butHeight1), butforCCtextBox,
                butStyleforCCtextBox))
            {
                StartCoroutine_Auto(AnimateSliderBox_in_new());
                butWidth = 45;
                butHeight = 50;
                GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth, butHeight), butforCCtextBox,
                    butStyleforCCtextBox);
                butWidth1 = 0;
                butHeight1 = 0;

                GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth1, butHeight1), butforCCtextBox,
                    butStyleforCCtextBox);
            }

            GUILayout.EndArea();
        }
    }

    public virtual void SF_buttonClicked()
    {
        // Needs isClicked from an earlier reported press of the close button and the left mouse
        // button still down.
        if (isClicked && Input.GetMouseButton(0))
        {
            if (popClicked_PS == true)
            {
                popClicked_PS = false;
                popClicked_PS_pushOut = true;
            }

            globalvariables.hideOtherObject_DensePowersupply = false;
            dissolve_object_DenseTray.enabled = false;
            enable_object_DenseTray.enabled = true;

            globalvariables.load_PS_Object_to_centre = false;

            // Transform.position returns a copy, so each axis is read, changed and written back;
            // the net effect moves gameObject_PS onto followthisObject_for_PS.
            var x = followthisObject_for_PS.x;
            var position = gameObject_PS.transform.position;
            position.x = x;
            gameObject_PS.transform.position = position;
            var y = followthisObject_for_PS.y;
            var transform = gameObject_PS.transform;
            var position1 = transform.position;
            position1.y = y;
            transform.position = position1;
            var z = followthisObject_for_PS.z;
            var transform1 = gameObject_PS.transform;
            var position2 = transform1.position;
            position2.z = z;
            transform1.position = position2;

            // Restoring the bit-27-only mask and clearing touchedIcon_PS lets FixedUpdate show the
            // icon and accept a hit again; the three components a hit disabled are re-enabled
            // along with comboBox_Highdensitydrive.
            layerMask_PS = 134217728;
            globalvariables.touchedIcon_PS = false;
            ((ScriptIcon_on_DenseDrive)GetComponent(typeof(ScriptIcon_on_DenseDrive))).enabled = true;
            ((ScriptIcon_on_DenseENC)GetComponent(typeof(ScriptIcon_on_DenseENC))).enabled = true;
            ((scriptIcon_on_BackComp)GetComponent(typeof(scriptIcon_on_BackComp))).enabled = true;
            ((comboBox_Highdensitydrive)GetComponent(typeof(comboBox_Highdensitydrive))).enabled = true;
            isClicked = false;

            // Resets the field of view of the Camera on this object to 8 and turns the tray to 180
            // degrees about y.
            camera.fieldOfView = 8f;
            gameObject_DenseTray.transform.rotation = Quaternion.Euler(0, 180, 0);

            // Each of the three icons goes back to a uniform 0.075 scale, undoing the zero scale
            // set in dissolve_SF.
            var transform2 = backcomp_icon.transform;
            var localScale1 = transform2.localScale;
            localScale1.x = 0.075f;
            transform2.localScale = localScale1;
            var transform3 = backcomp_icon.transform;
            var localScale2 = transform3.localScale;
            localScale2.y = 0.075f;
            transform3.localScale = localScale2;
            var transform4 = backcomp_icon.transform;
            var localScale3 = transform4.localScale;
            localScale3.z = 0.075f;
            transform4.localScale = localScale3;

            var transform5 = Drive_icon.transform;
            var localScale4 = transform5.localScale;
            localScale4.x = 0.075f;
            transform5.localScale = localScale4;
            var transform6 = Drive_icon.transform;
            var localScale5 = transform6.localScale;
            localScale5.y = 0.075f;
            transform6.localScale = localScale5;
            var transform7 = Drive_icon.transform;
            var localScale6 = transform7.localScale;
            localScale6.z = 0.075f;
            transform7.localScale = localScale6;

            var transform8 = ENCcard_icon.transform;
            var localScale7 = transform8.localScale;
            localScale7.x = 0.075f;
            transform8.localScale = localScale7;
            var transform9 = ENCcard_icon.transform;
            var localScale8 = transform9.localScale;
            localScale8.y = 0.075f;
            transform9.localScale = localScale8;
            var transform10 = ENCcard_icon.transform;
            var localScale9 = transform10.localScale;
            localScale9.z = 0.075f;
            transform10.localScale = localScale9;
        }
    }

    /// <summary>
    /// Makes the same resets as SF_buttonClicked, but without the held-mouse check, the isClicked
    /// reset, the field of view and the tray rotation.
    /// </summary>
    public virtual void home_buttonClicked()
    {
        if (popClicked_PS == true)
        {
            popClicked_PS = false;
            popClicked_PS_pushOut = true;
        }

        globalvariables.hideOtherObject_DensePowersupply = false;
        dissolve_object_DenseTray.enabled = false;
        enable_object_DenseTray.enabled = true;
        var x = followthisObject_for_PS.x;
        var position = gameObject_PS.transform.position;
        position.x = x;
        gameObject_PS.transform.position = position;
        var y = followthisObject_for_PS.y;
        var transform = gameObject_PS.transform;
        var position1 = transform.position;
        position1.y = y;
        transform.position = position1;
        var z = followthisObject_for_PS.z;
        var transform1 = gameObject_PS.transform;
        var position2 = transform1.position;
        position2.z = z;
        transform1.position = position2;

        layerMask_PS = 134217728;
        globalvariables.touchedIcon_PS = false;

        ((ScriptIcon_on_DenseDrive)GetComponent(typeof(ScriptIcon_on_DenseDrive))).enabled = true;
        ((ScriptIcon_on_DenseENC)GetComponent(typeof(ScriptIcon_on_DenseENC))).enabled = true;
        ((scriptIcon_on_BackComp)GetComponent(typeof(scriptIcon_on_BackComp))).enabled = true;
        ((comboBox_Highdensitydrive)GetComponent(typeof(comboBox_Highdensitydrive))).enabled = true;

        globalvariables.load_PS_Object_to_centre = false;

        var transform2 = backcomp_icon.transform;
        var localScale1 = transform2.localScale;
        localScale1.x = 0.075f;
        transform2.localScale = localScale1;
        var transform3 = backcomp_icon.transform;
        var localScale2 = transform3.localScale;
        localScale2.y = 0.075f;
        transform3.localScale = localScale2;
        var transform4 = backcomp_icon.transform;
        var localScale3 = transform4.localScale;
        localScale3.z = 0.075f;
        transform4.localScale = localScale3;

        var transform5 = Drive_icon.transform;
        var localScale4 = transform5.localScale;
        localScale4.x = 0.075f;
        transform5.localScale = localScale4;
        var transform6 = Drive_icon.transform;
        var localScale5 = transform6.localScale;
        localScale5.y = 0.075f;
        transform6.localScale = localScale5;
        var transform7 = Drive_icon.transform;
        var localScale6 = transform7.localScale;
        localScale6.z = 0.075f;
        transform7.localScale = localScale6;

        var transform8 = ENCcard_icon.transform;
        var localScale7 = transform8.localScale;
        localScale7.x = 0.075f;
        transform8.localScale = localScale7;
        var transform9 = ENCcard_icon.transform;
        var localScale8 = transform9.localScale;
        localScale8.y = 0.075f;
        transform9.localScale = localScale8;
        var transform10 = ENCcard_icon.transform;
        var localScale9 = transform10.localScale;
        localScale9.z = 0.075f;
        transform10.localScale = localScale9;
    }

    /// <summary>
    /// The SF and HD variants act alike: each turns Guiscript on, or off below, only when it is not
    /// already in that state.
    /// </summary>
    public virtual void enableSF_txt()
    {
        if (!Guiscript.enabled) Guiscript.enabled = true;
    }

    public virtual void enableHD_txt()
    {
        if (!Guiscript.enabled) Guiscript.enabled = true;
    }

    public virtual void disableSF_txt()
    {
        if (Guiscript.enabled) Guiscript.enabled = false;
    }

    public virtual void disableHD_txt()
    {
        if (Guiscript.enabled) Guiscript.enabled = false;
    }

    /*------------------------*/
    public virtual void FixedUpdate()
    {
        // Forces a full garbage collection whenever Time.frameCount is a multiple of 30.
        if ((Time.frameCount % 30) == 0) GC.Collect();

        /*---------------------------------*/
        var dv = (PS_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
        /*---------------------------------*/
        // Both vectors are unit length, so a dot product above 0.98 means target_SF's forward axis
        // is within about 11.5 degrees of the direction to PS_To_LookAt_object. Only then does the
        // icon show.
        if (Vector3.Dot(target_SF.transform.forward, dv) > 0.98f)
        {
            // Once touched, a facing icon is left as it is, so it stays hidden until a close
            // clears touchedIcon_PS.
            if (globalvariables.touchedIcon_PS == false)
            {
                layerMask_PS = 134217728;
                PS_icon.enabled = true;
                globalvariables.PS_icon_facing = true;
            }
        }
        else
        {
            // Turning away hides the icon and drops bit 27 from the mask whether or not it was
            // touched, so rays then pass over layer 27.
            layerMask_PS = -134217729;
            PS_icon.enabled = false;
            globalvariables.PS_icon_facing = false;
        }
        /*---------------------------------*/
        followthisObject_for_PS.x = gameObject_PS_ToFollow_cube.transform.position.x;
        // Keeps an up-to-date copy of the cube's position for the return step in the close
        // methods.
        followthisObject_for_PS.y = gameObject_PS_ToFollow_cube.transform.position.y;
        followthisObject_for_PS.z = gameObject_PS_ToFollow_cube.transform.position.z;
        /*----------------------------------*/
        if (Input.GetMouseButton(0))
        {
            // Rays go at most 100 units from the main camera through the mouse position, and only
            // a hit on an object tagged four_tag counts.
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, 100, RuntimeServices.UnboxInt32(layerMask_PS)) &&
                hit.collider.gameObject.tag == "four_tag")
            {
                // A hit blocks further hits: touchedIcon_PS stops the facing branch from restoring
                // the mask, and the mask now skips bit 27.
                globalvariables.touchedIcon_PS = true;
                popClicked_PS = false;
                layerMask_PS = -134217729;
                
                ((ScriptIcon_on_DenseDrive)GetComponent(typeof(ScriptIcon_on_DenseDrive))).enabled = false;
                ((ScriptIcon_on_DenseENC)GetComponent(typeof(ScriptIcon_on_DenseENC))).enabled = false;
                ((scriptIcon_on_BackComp)GetComponent(typeof(scriptIcon_on_BackComp))).enabled = false;

                // Stays true until dissolve_SF finishes.
                globalvariables.PS_round_button_clicked = true;

                // Both conditions were set just above, so this always turns Guiscript off.
                if (globalvariables.touchedIcon_PS && !popClicked_PS) disableSF_txt();
                StartCoroutine_Auto(dissolve_SF());
            }
        }
    }

    /// <summary>
    /// Works in three timed steps totalling 4.5 seconds: hide the icons at once, swap the tray
    /// components after 2 seconds, then open the panel 2.5 seconds later.
    /// </summary>
    public virtual IEnumerator dissolve_SF()
    {
        // Only the PS_icon and backcomp_icon renderers are switched off; Drive_icon and
        // ENCcard_icon are hidden by scaling them to zero.
        PS_icon.enabled = false;
        backcomp_icon.enabled = false;

        var transform1 = backcomp_icon.transform;
        var localScale1 = transform1.localScale;
        localScale1.x = 0;
        transform1.localScale = localScale1;
        var transform2 = backcomp_icon.transform;
        var localScale2 = transform2.localScale;
        localScale2.y = 0;
        transform2.localScale = localScale2;
        var transform3 = backcomp_icon.transform;
        var localScale3 = transform3.localScale;
        localScale3.z = 0;
        transform3.localScale = localScale3;

        var transform4 = Drive_icon.transform;
        var localScale4 = transform4.localScale;
        localScale4.x = 0;
        transform4.localScale = localScale4;
        var transform5 = Drive_icon.transform;
        var localScale5 = transform5.localScale;
        localScale5.y = 0;
        transform5.localScale = localScale5;
        var transform6 = Drive_icon.transform;
        var localScale6 = transform6.localScale;
        localScale6.z = 0;
        transform6.localScale = localScale6;

        var transform7 = ENCcard_icon.transform;
        var localScale7 = transform7.localScale;
        localScale7.x = 0;
        transform7.localScale = localScale7;
        var transform8 = ENCcard_icon.transform;
        var localScale8 = transform8.localScale;
        localScale8.y = 0;
        transform8.localScale = localScale8;
        var transform9 = ENCcard_icon.transform;
        var localScale9 = transform9.localScale;
        localScale9.z = 0;
        transform9.localScale = localScale9;

        yield return new WaitForSeconds(2);

        globalvariables.hideOtherObject_DensePowersupply = true;
        dissolve_object_DenseTray.enabled = true;
        enable_object_DenseTray.enabled = false;

        yield return new WaitForSeconds(2.5f);

        // Setting popClicked_PS here, 4.5 seconds after the hit, is what makes OnGUI draw the
        // panel.
        popClicked_PS = true;
        globalvariables.PS_round_button_clicked = false;
        globalvariables.load_PS_Object_to_centre = true;
    }


    /// <summary>
    /// From 75 the loop adds 5 per frame through 80, 85 … 120, exits once 120 exceeds 115, and the
    /// last step pulls it back to 115; any other start value leaves heightValue alone.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_in()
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
    /// From 80 it climbs 85 … 120 and stops at 120 with no step back, the value
    /// AnimateSliderBox_out_new starts from.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_in_new()
    {
        if (heightValue == 80)
            while (heightValue <= 115)
            {
                heightValue += 5;
                yield return null;
            }
    }


    /// <summary>
    /// This runs only from 115. The loop keeps going while the height is above 80, so it ends at
    /// 80, which AnimateSliderBox_in_new starts from.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_out()
    {
        if (heightValue == 115)
        {
            // Logs the label followed by heightValue, joined through the Boo runtime's addition.
            print(RuntimeServices.op_Addition("heightValue + Screen.height :", heightValue));
            while (heightValue > 80)
            {
                heightValue -= 5;
                yield return null;
            }
        }
    }

    /// <summary>
    /// This runs only from 120 and also ends at 80, stepping 5 per frame.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_out_new()
    {
        if (heightValue == 120)
        {
            print(RuntimeServices.op_Addition("heightValue + Screen.height :", heightValue));
            while (heightValue > 80)
            {
                heightValue -= 5;
                yield return null;
            }
        }
    }

    /// <summary>
    /// Sets heightValue to 115, the value AnimateSliderBox_out needs before it will run.
    /// </summary>
    public virtual void Main()
    {
        heightValue = 115;
    }
}
