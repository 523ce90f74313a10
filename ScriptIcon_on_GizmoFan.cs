/*
 * Shows a clickable fan icon while a reference transform points at the fan. When the icon is
 * clicked, it runs a timed sequence that hides the drive icons, swaps two transparency components
 * and then slides up an on-screen text panel about the fans. FixedUpdate does the facing test, the
 * layer-masked raycast and the touch detection, then starts dissolve_SF, which sets popClicked_fan
 * after 4.5 seconds so OnGUI begins drawing the panel. OnGUI moves the panel height through the
 * AnimateSliderBox coroutines and offers a close button that calls SF_buttonClicked. That method,
 * like home_buttonClicked, undoes the sequence: it moves the fan back to the tracked cube
 * position, restores the icon scales and re-enables the sibling icon scripts. Most of the
 * coordination goes through static flags here and in globalvariables, so other scripts can read or
 * clear the same state.
 */
using System;
using UnityEngine;
using System.Collections;
[Serializable]
public class ScriptIcon_on_GizmoFan : MonoBehaviour
{
    /// <summary>
    /// Filled by Physics.Raycast in FixedUpdate; only the tag of its collider is read.
    /// </summary>
    public RaycastHit hit;
    public GameObject gameObject2 = null;
    public GameObject gameObject_fan = null;
    public GameObject gameObject_Gizmo = null;
    public GameObject gameObject_fan_ToFollow_cube = null;
    /// <summary>
    /// Copy of the follow cube's position, refreshed every FixedUpdate, so the reset methods put
    /// the fan back where the cube was at the latest physics step.
    /// </summary>
    public Vector3 followthisObject_for_fan;
    /// <summary>
    /// Boxed int used as the raycast layer mask; FixedUpdate unboxes it with an (int) cast, so it
    /// must hold an int and not another numeric type.
    /// </summary>
    private object layerMask_fan = null;
    public GameObject fan_To_LookAt_object = null;
    /// <summary>
    /// Static, so every instance shares one panel state; dissolve_SF sets it, OnGUI draws the panel
    /// while it is true, and the touch in FixedUpdate and the reset methods clear it.
    /// </summary>
    [NonSerialized]
    public static bool popClicked_fan = false;
    /// <summary>
    /// The reset methods set this when they close the panel; this class only ever sets it to true.
    /// </summary>
    [NonSerialized]
    public static bool popClicked_fan_pushOut = false;
    /// <summary>
    /// Used as the y position of windowRect1_ONE in Start.
    /// </summary>
    public int MyBoxDownFinal_SF = 1020;
    public float MyBoxDownFinal_HD = 1020;
    public Texture popTxtBar_SF;
    public Texture popTxtBG_cross;
    public Texture popTxtBG;
    public Texture tex2;
    public Renderer Fan_icon = null;
    public Renderer newDrive_icon = null;
    public Renderer blackDrive_icon = null;
    public Rect windowRect1_ONE = new Rect();
    public GUIStyle cctextstyle_header;
    public GUIStyle cctextstyle;
    public GUIStyle Othertextstyle;
    public GUIContent butforCCtextBox = null;
    public GUIStyle butStyleforCCtextBox = null;
    public object divide_cross_SF = null;
    private float increment = 0.0f;
    public float speed = 0.05f;
    public int count = 1;
    /// <summary>
    /// SF_buttonClicked acts only when this is already true, and it is set only after that call, so
    /// on a first press the reset comes on a later repeat of the held close button.
    /// </summary>
    private bool isClicked = false;
    /// <summary>
    /// Pixels of the panel shown above the bottom of the screen; the coroutines move it in steps of
    /// 5 between 80 and 115 or 120.
    /// </summary>
    public int heightValue = 0;
    public Rect popTxt_SF_closeButton = new Rect();
    [NonSerialized]
    public static bool ccTxtBoxUpDown = false;
    /// <summary>
    /// This pair and butWidth1/butHeight1 are swapped between 45x50 and 0x0, so only one of the two
    /// overlapping corner buttons has any area at a time.
    /// </summary>
    public int butWidth = 45;
    public int butHeight = 50;
    public int butWidth1 = 0;
    public int butHeight1 = 0;
    public Transform Target = null;
    public Transform ObjectToRotateBack = null;
    public float RotationSpeed = 0.0f;
    public Quaternion _lookRotation = new Quaternion();
    public Vector3 _direction = new Vector3();
    [NonSerialized]
    public static bool rotation_on = false;
    public Transparency_All_Gizmo dissolve_object_Gizmo = null;
    public Transparency_All_off_Gizmo enable_object_Gizmo = null;
    public MyGui_Gizmo Guiscript = null;
    public Transform target_SF = null;
    
    public virtual void Start ()
    {
        gameObject2 = this.gameObject;
        var panelWidth = 640;
        var screenWidth = Screen.width;
        // Centres a 640-pixel box: on a 1920-pixel screen, (1920 - 640) / 2 gives 640; the
        // division is on ints, so a remainder is dropped (1001 gives 180).
        var heightR = screenWidth - panelWidth;
        divide_cross_SF = heightR / 2;
        // Uses the centred x, the fixed y from MyBoxDownFinal_SF and the full screen width, with a
        // height of 180.
        windowRect1_ONE = new Rect(Convert.ToSingle(divide_cross_SF), (float) MyBoxDownFinal_SF, (float) Screen.width, 180f);
        // The two styles share font, size, alignment and colour and differ only in weight;
        // Resources.Load looks for a font asset named tahoma in a Resources folder.
        cctextstyle_header = new GUIStyle();
        cctextstyle_header.font = (Font) Resources.Load("tahoma", typeof(Font));
        cctextstyle_header.fontSize = 16;
        cctextstyle_header.alignment = TextAnchor.UpperLeft;
        cctextstyle_header.fontStyle = FontStyle.Bold;
        cctextstyle_header.normal.textColor = Color.white;
        cctextstyle = new GUIStyle();
        cctextstyle.font = (Font) Resources.Load("tahoma", typeof(Font));
        cctextstyle.fontSize = 16;
        cctextstyle.alignment = TextAnchor.UpperLeft;
        cctextstyle.fontStyle = FontStyle.Normal;
        cctextstyle.normal.textColor = Color.white;
    }
    public virtual void OnGUI ()
    {
        if (popClicked_fan) {
            // OnGUI can run several times per frame, so this starts a coroutine on each call; each
            // one ends at once unless heightValue is exactly 75.
            StartCoroutine(AnimateSliderBox_in());
            // The area's top is Screen.height - heightValue, so on a 1080-pixel screen a
            // heightValue of 115 puts the top at 965 and 80 puts it at 1000.
            GUILayout.BeginArea(new Rect(5, (float) (Screen.height - heightValue), (float) (Screen.width - 10), 115), string.Empty, GUI.skin.window);
            GUI.Label(new Rect(35, -1, (float) (Screen.width - 10), 115), "Fans", cctextstyle_header);
            GUI.Label(new Rect(35, 21, (float) (Screen.width - 10), 115), "2 fans that cool the file module are hot-swappable and require only a screwdriver to safely remove.", cctextstyle);
            popTxt_SF_closeButton = new Rect(-10, -10, 50, 50);
            // Background alpha is 0 only while the close button is drawn, so just its cross
            // texture shows; it is set back to 1 before the corner buttons.
            var backcol = GUI.backgroundColor;
            backcol.a = 0;
            GUI.backgroundColor = backcol;
            // RepeatButton returns true on every GUI pass while it is held, not only on the first
            // press.
            if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text"))) {
                SF_buttonClicked();
                isClicked = true;
            }
            // Inside BeginArea the mouse position is in the area's coordinates, the same space as
            // the button rect, so hovering draws tex2 beside the button.
            if (popTxt_SF_closeButton.Contains(Event.current.mousePosition)) {
                GUI.DrawTexture(new Rect(35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10f);
            }
            var backcol1 = GUI.backgroundColor;
            backcol1.a = 1;
            GUI.backgroundColor = backcol1;
            // Collapse: AnimateSliderBox_out acts only from 115 and AnimateSliderBox_out_new only
            // from 120, so the panel slides down to 80 from whichever height it opened to. The
            // button sizes are then swapped, and each button is redrawn at its new size in the
            // same pass.
            if (GUI.RepeatButton(new Rect((float) (Screen.width - 50), -5, (float) butWidth, (float) butHeight), butforCCtextBox, butStyleforCCtextBox)) {
                StartCoroutine(AnimateSliderBox_out());
                if (heightValue == 120) {
                    StartCoroutine(AnimateSliderBox_out_new());
                }
                butWidth = 0;
                butHeight = 0;
                GUI.RepeatButton(new Rect((float) (Screen.width - 50), -5, (float) butWidth, (float) butHeight), butforCCtextBox, butStyleforCCtextBox);
                butWidth1 = 45;
                butHeight1 = 50;
                GUI.RepeatButton(new Rect((float) (Screen.width - 50), -5, (float) butWidth1, (float) butHeight1), butforCCtextBox, butStyleforCCtextBox);
            }
            // Expand: this button has area only after a collapse, and AnimateSliderBox_in_new acts
            // only from 80 and raises the panel to 120. That is why collapse also handles 120.
            if (GUI.RepeatButton(new Rect((float) (Screen.width - 50), -5, (float) butWidth1, (float) butHeight1), butforCCtextBox, butStyleforCCtextBox)) {
                StartCoroutine(AnimateSliderBox_in_new());
                butWidth = 45;
                butHeight = 50;
                GUI.RepeatButton(new Rect((float) (Screen.width - 50), -5, (float) butWidth, (float) butHeight), butforCCtextBox, butStyleforCCtextBox);
                butWidth1 = 0;
                butHeight1 = 0;
                GUI.RepeatButton(new Rect((float) (Screen.width - 50), -5, (float) butWidth1, (float) butHeight1), butforCCtextBox, butStyleforCCtextBox);
            }
            // Paired with BeginArea inside the same if, so both run or neither does.
            GUILayout.EndArea();
        }
    }
    /// <summary>
    /// Undoes the touch sequence from FixedUpdate and dissolve_SF, but only while the left mouse
    /// button is held and isClicked is set.
    /// </summary>
    public virtual void SF_buttonClicked ()
    {
        if (isClicked && Input.GetMouseButton(0)) {
            if (popClicked_fan) {
                popClicked_fan = false;
                popClicked_fan_pushOut = true;
            }
            globalvariables.hideOtherObject_Gizmofan = false;
            dissolve_object_Gizmo.enabled = false;
            enable_object_Gizmo.enabled = true;
            globalvariables.load_Fan_Object_to_centre = false;
            // transform.position returns a copy, so each axis is written back through a whole
            // vector; together the three blocks set the fan to followthisObject_for_fan.
            var fanX = followthisObject_for_fan.x;
            {
                Vector3 position = gameObject_fan.transform.position;
                position.x = fanX;
                gameObject_fan.transform.position = position;
            }
            var fanY = followthisObject_for_fan.y;
            {
                Vector3 position = gameObject_fan.transform.position;
                position.y = fanY;
                gameObject_fan.transform.position = position;
            }
            var fanZ = followthisObject_for_fan.z;
            {
                Vector3 position = gameObject_fan.transform.position;
                position.z = fanZ;
                gameObject_fan.transform.position = position;
            }
            // Restores the mask that FixedUpdate uses when the fan is faced, so the icon can be
            // hit again once touchedIcon_Fan is false.
            layerMask_fan = 67108864;
            globalvariables.touchedIcon_Fan = false;
            (((scriptIcon_on_GizmoBlackDrive) GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))) as MonoBehaviour).enabled = true;
            (((ScriptIcon_on_GizmoNewDrive) GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))) as MonoBehaviour).enabled = true;
            (((scriptIcon_on_GizmoBackDrive) GetComponent(typeof(scriptIcon_on_GizmoBackDrive))) as MonoBehaviour).enabled = true;
            (((scriptIcon_on_TopMotherB) GetComponent(typeof(scriptIcon_on_TopMotherB))) as MonoBehaviour).enabled = true;
            (((ComboBox_Gizmo) GetComponent(typeof(ComboBox_Gizmo))) as MonoBehaviour).enabled = true;
            isClicked = false;
            // Sets the field of view of the camera on this GameObject to 8 degrees.
            camera.fieldOfView = 8;
            // Resets the gizmo to the identity rotation; home_buttonClicked skips this step.
            gameObject_Gizmo.transform.rotation = Quaternion.Euler(0, 0, 0);
            // Both drive icons return to a uniform 0.17 scale, reversing the zero scale set in
            // dissolve_SF.
            var blackScaleX = 0.17f;
            {
                Vector3 scale = blackDrive_icon.transform.localScale;
                scale.x = blackScaleX;
                blackDrive_icon.transform.localScale = scale;
            }
            var blackScaleY = 0.17f;
            {
                Vector3 scale = blackDrive_icon.transform.localScale;
                scale.y = blackScaleY;
                blackDrive_icon.transform.localScale = scale;
            }
            var blackScaleZ = 0.17f;
            {
                Vector3 scale = blackDrive_icon.transform.localScale;
                scale.z = blackScaleZ;
                blackDrive_icon.transform.localScale = scale;
            }
            var newScaleX = 0.17f;
            {
                Vector3 scale = newDrive_icon.transform.localScale;
                scale.x = newScaleX;
                newDrive_icon.transform.localScale = scale;
            }
            var newScaleY = 0.17f;
            {
                Vector3 scale = newDrive_icon.transform.localScale;
                scale.y = newScaleY;
                newDrive_icon.transform.localScale = scale;
            }
            var newScaleZ = 0.17f;
            {
                Vector3 scale = newDrive_icon.transform.localScale;
                scale.z = newScaleZ;
                newDrive_icon.transform.localScale = scale;
            }
        }
    }
    /// <summary>
    /// The same reset as SF_buttonClicked, without the isClicked and mouse-button checks and
    /// without the gizmo rotation, so it takes effect whenever it is called.
    /// </summary>
    public virtual void home_buttonClicked ()
    {
        if (popClicked_fan) {
            popClicked_fan = false;
            popClicked_fan_pushOut = true;
        }
        globalvariables.hideOtherObject_Gizmofan = false;
        dissolve_object_Gizmo.enabled = false;
        enable_object_Gizmo.enabled = true;
        var fanX = followthisObject_for_fan.x;
        {
            Vector3 position = gameObject_fan.transform.position;
            position.x = fanX;
            gameObject_fan.transform.position = position;
        }
        var fanY = followthisObject_for_fan.y;
        {
            Vector3 position = gameObject_fan.transform.position;
            position.y = fanY;
            gameObject_fan.transform.position = position;
        }
        var fanZ = followthisObject_for_fan.z;
        {
            Vector3 position = gameObject_fan.transform.position;
            position.z = fanZ;
            gameObject_fan.transform.position = position;
        }
        layerMask_fan = 67108864;
        globalvariables.touchedIcon_Fan = false;
        (((scriptIcon_on_GizmoBlackDrive) GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))) as MonoBehaviour).enabled = true;
        (((ScriptIcon_on_GizmoNewDrive) GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))) as MonoBehaviour).enabled = true;
        (((scriptIcon_on_GizmoBackDrive) GetComponent(typeof(scriptIcon_on_GizmoBackDrive))) as MonoBehaviour).enabled = true;
        (((scriptIcon_on_TopMotherB) GetComponent(typeof(scriptIcon_on_TopMotherB))) as MonoBehaviour).enabled = true;
        (((ComboBox_Gizmo) GetComponent(typeof(ComboBox_Gizmo))) as MonoBehaviour).enabled = true;
        isClicked = false;
        camera.fieldOfView = 8;
        globalvariables.load_Fan_Object_to_centre = false;
        var blackScaleX = 0.17f;
        {
            Vector3 scale = blackDrive_icon.transform.localScale;
            scale.x = blackScaleX;
            blackDrive_icon.transform.localScale = scale;
        }
        var blackScaleY = 0.17f;
        {
            Vector3 scale = blackDrive_icon.transform.localScale;
            scale.y = blackScaleY;
            blackDrive_icon.transform.localScale = scale;
        }
        var blackScaleZ = 0.17f;
        {
            Vector3 scale = blackDrive_icon.transform.localScale;
            scale.z = blackScaleZ;
            blackDrive_icon.transform.localScale = scale;
        }
        var newScaleX = 0.17f;
        {
            Vector3 scale = newDrive_icon.transform.localScale;
            scale.x = newScaleX;
            newDrive_icon.transform.localScale = scale;
        }
        var newScaleY = 0.17f;
        {
            Vector3 scale = newDrive_icon.transform.localScale;
            scale.y = newScaleY;
            newDrive_icon.transform.localScale = scale;
        }
        var newScaleZ = 0.17f;
        {
            Vector3 scale = newDrive_icon.transform.localScale;
            scale.z = newScaleZ;
            newDrive_icon.transform.localScale = scale;
        }
    }
    /// <summary>
    /// The SF and HD variants do the same thing: each toggles the one Guiscript component, and the
    /// enabled checks make repeat calls change nothing.
    /// </summary>
    public virtual void enableSF_txt ()
    {
        if (!Guiscript.enabled) {
            Guiscript.enabled = true;
        }
    }
    public virtual void enableHD_txt ()
    {
        if (!Guiscript.enabled) {
            Guiscript.enabled = true;
        }
    }
    public virtual void disableSF_txt ()
    {
        if (Guiscript.enabled) {
            Guiscript.enabled = false;
        }
    }
    public virtual void disableHD_txt ()
    {
        if (Guiscript.enabled) {
            Guiscript.enabled = false;
        }
    }
    public virtual void FixedUpdate ()
    {
        // Runs a full garbage collection on physics steps whose frame count is a multiple of 30,
        // such as 30 and 60; FixedUpdate may run several times or not at all in a frame.
        if (Time.frameCount % 30 == 0) {
            System.GC.Collect();
        }
        // Unit vector from target_SF to the fan; a dot product with target_SF's forward above 0.98
        // means the angle between them is under about 11.5 degrees.
        var posN = (fan_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
        if (Vector3.Dot(target_SF.transform.forward, posN) > 0.98f) {
            // Once the fan has been touched, facing it changes nothing, so the icon stays hidden
            // and the mask stays as the touch left it.
            if (!globalvariables.touchedIcon_Fan) {
                layerMask_fan = 67108864;
                Fan_icon.enabled = true;
                globalvariables.Fan_icon_facing = true;
            }
        }
        else {
            // Bitwise complement of the mask above, so the ray tests every layer but that one.
            layerMask_fan = -67108865;
            Fan_icon.enabled = false;
            globalvariables.Fan_icon_facing = false;
        }
        followthisObject_for_fan.x = gameObject_fan_ToFollow_cube.transform.position.x;
        followthisObject_for_fan.y = gameObject_fan_ToFollow_cube.transform.position.y;
        followthisObject_for_fan.z = gameObject_fan_ToFollow_cube.transform.position.z;
        // Checked on every physics step while the button is held, not only on the press.
        if (Input.GetMouseButton(0)) {
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Needs a hit within 100 units on the current mask and the tag; Camera.main is the
            // camera tagged MainCamera, found independently of this GameObject's camera.
            if (Physics.Raycast(ray, out hit, 100, (int) layerMask_fan) && hit.collider.gameObject.tag == "Gizmofan_tag") {
                globalvariables.touchedIcon_Fan = true;
                popClicked_fan = false;
                // With touchedIcon_Fan now true, the facing check no longer switches this back, so
                // later rays skip that layer until a reset method restores it.
                layerMask_fan = -67108865;
                (((scriptIcon_on_GizmoBlackDrive) GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))) as MonoBehaviour).enabled = false;
                (((ScriptIcon_on_GizmoNewDrive) GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))) as MonoBehaviour).enabled = false;
                (((scriptIcon_on_GizmoBackDrive) GetComponent(typeof(scriptIcon_on_GizmoBackDrive))) as MonoBehaviour).enabled = false;
                (((scriptIcon_on_TopMotherB) GetComponent(typeof(scriptIcon_on_TopMotherB))) as MonoBehaviour).enabled = false;
                globalvariables.Fan_round_button_clicked = true;
                // Always true here, since both flags were just set.
                if (globalvariables.touchedIcon_Fan && !popClicked_fan) {
                    disableSF_txt();
                }
                // The four sibling icon scripts stay disabled until a reset method re-enables
                // them.
                StartCoroutine(dissolve_SF());
            }
        }
    }
    /// <summary>
    /// Hides the icons at once; after 2 s it sets the hide flag and swaps the dissolve and enable
    /// components, and after 2.5 s more it opens the panel, 4.5 s of scaled time after the touch.
    /// </summary>
    public virtual IEnumerator dissolve_SF ()
    {
        Fan_icon.enabled = false;
        blackDrive_icon.enabled = false;
        newDrive_icon.enabled = false;
        // Zero scale on both drive icons, in addition to disabling their renderers.
        var blackScaleX = 0.0f;
        {
            Vector3 scale = blackDrive_icon.transform.localScale;
            scale.x = blackScaleX;
            blackDrive_icon.transform.localScale = scale;
        }
        var blackScaleY = 0.0f;
        {
            Vector3 scale = blackDrive_icon.transform.localScale;
            scale.y = blackScaleY;
            blackDrive_icon.transform.localScale = scale;
        }
        var blackScaleZ = 0.0f;
        {
            Vector3 scale = blackDrive_icon.transform.localScale;
            scale.z = blackScaleZ;
            blackDrive_icon.transform.localScale = scale;
        }
        var newScaleX = 0.0f;
        {
            Vector3 scale = newDrive_icon.transform.localScale;
            scale.x = newScaleX;
            newDrive_icon.transform.localScale = scale;
        }
        var newScaleY = 0.0f;
        {
            Vector3 scale = newDrive_icon.transform.localScale;
            scale.y = newScaleY;
            newDrive_icon.transform.localScale = scale;
        }
        var newScaleZ = 0.0f;
        {
            Vector3 scale = newDrive_icon.transform.localScale;
            scale.z = newScaleZ;
            newDrive_icon.transform.localScale = scale;
        }
        yield return new WaitForSeconds(2);
        globalvariables.hideOtherObject_Gizmofan = true;
        dissolve_object_Gizmo.enabled = true;
        enable_object_Gizmo.enabled = false;
        yield return new WaitForSeconds(2.5f);
        // This is what makes OnGUI start drawing the panel.
        popClicked_fan = true;
        globalvariables.Fan_round_button_clicked = false;
        globalvariables.load_Fan_Object_to_centre = true;
    }
    /// <summary>
    /// Acts only from 75: it rises 5 per frame, passes 115 and stops at 120, then steps back to
    /// 115.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_in ()
    {
        if (heightValue == 75) {
            while (heightValue <= 115) {
                heightValue += 5;
                yield return null;
            }
            heightValue -= 5;
        }
    }
    /// <summary>
    /// Acts only from 80: it rises 5 per frame and stops at 120, because the loop continues while
    /// the value is 115 or less.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_in_new ()
    {
        if (heightValue == 80) {
            while (heightValue <= 115) {
                heightValue += 5;
                yield return null;
            }
        }
    }
    /// <summary>
    /// Works only from 115. It steps down 5 per frame to 80, stopping because 80 is not above 80.
    /// It ends at 80, the state AnimateSliderBox_in_new expects.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_out ()
    {
        if (heightValue == 115) {
            while (heightValue > 80) {
                heightValue -= 5;
                yield return null;
            }
        }
    }
    /// <summary>
    /// Works only from 120, and ends at 80 in the same way.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_out_new ()
    {
        if (heightValue == 120) {
            while (heightValue > 80) {
                heightValue -= 5;
                yield return null;
            }
        }
    }
    /// <summary>
    /// Not a Unity message; when called, it sets the panel height to 115, the value
    /// AnimateSliderBox_out starts from.
    /// </summary>
    public virtual void Main ()
    {
        heightValue = 115;
    }
}
