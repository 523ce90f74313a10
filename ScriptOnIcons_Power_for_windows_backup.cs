/*
 * Shows a clickable power-supply icon in the 3D scene and, once it is clicked, an information
 * window that slides up from below the screen. FixedUpdate shows the icon only while target_power
 * faces POWER_To_LookAt_object. A left-click raycast that hits an object tagged "spherePOWER"
 * starts dissolve_power, which hides the icon, switches the dissolve components and, 3.5 seconds
 * later, sets the static popClicked_power. OnGUI reads popClicked_power and
 * popClicked_power_pushOut on each pass to clamp the window on or off screen. The window's cross
 * button leads to power_buttonClicked, which undoes the click: it clears the flags, moves
 * gameObject_power back to the followed position and re-enables the sibling icon scripts.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ScriptOnIcons_Power_for_windows_backup : MonoBehaviour
{
    /// <summary>
    /// Filled by the raycast in FixedUpdate; only the tag of the collider it hit is read.
    /// </summary>
    public RaycastHit hit_power;

    public GameObject gameObject2_icon_power;

    /// <summary>
    /// The object moved back to followthisObject_for_power when the window closes.
    /// </summary>
    public GameObject gameObject_power;

    public GameObject gameObject_power_ToFollow_cube;

    /// <summary>
    /// Copy of gameObject_power_ToFollow_cube's position, refreshed every FixedUpdate; the reset
    /// methods move gameObject_power here.
    /// </summary>
    public Vector3 followthisObject_for_power;

    /// <summary>
    /// Boxed int used as the raycast layer mask. 524288 is 1 &lt;&lt; 19, so only layer 19 is hit,
    /// and -524289 is its bitwise complement, every layer but 19. FixedUpdate unboxes it with an
    /// int cast.
    /// </summary>
    private object layerMask_power;

    public GameObject POWER_To_LookAt_object;

    /// <summary>
    /// Static, so every instance shares it; true means the info window is shown. dissolve_power
    /// sets it, and the close paths and a new icon hit clear it.
    /// </summary>
    [NonSerialized]
    public static bool popClicked_power = false;

    /// <summary>
    /// One-shot request read by the next OnGUI pass, which moves the window off screen and clears
    /// the request.
    /// </summary>
    [NonSerialized]
    public static bool popClicked_power_pushOut = false;

    /// <summary>
    /// Starting y of the window set in Start; OnGUI clamps y on its first pass, so this value does
    /// not last.
    /// </summary>
    public int MyBoxDownFinal_SF = 1020;

    public float MyBoxDownFinal_HD = 1020f;

    public Texture popTxtBG_power_cross;

    public Texture tex2;

    public Texture popTxtBG;

    public Renderer Power_icon;

    public Renderer ENC_icon_in_power;

    public Renderer renderer15;

    public Renderer renderer16;

    public Renderer renderer17;

    public Renderer renderer18;

    public Renderer renderer21;

    public Renderer renderer22;

    public Renderer renderer23;

    public Renderer renderer24;

    public Renderer renderer25;

    /// <summary>
    /// Position and size of the info window; Start sets it, and GUI.Window and the clamps in OnGUI
    /// rewrite it on every pass.
    /// </summary>
    public Rect windowRect1;

    public GUIStyle cctextstyle_power;

    public GUIStyle Othertextstyle;

    public GUIContent butforCCtextBox;

    public GUIStyle butStyleforCCtextBox;

    /// <summary>
    /// Boxed int holding the horizontal offset that centres popTxtBG; Convert.ToSingle unboxes it
    /// in Start.
    /// </summary>
    public object divide_cross_SF;

    private float increment;

    public float speed = 0.05f;

    public int count = 1;

    /// <summary>
    /// Armed by the cross button in DoMyWindow; power_buttonClicked does nothing until it is true.
    /// </summary>
    private bool isClicked_power = false;

    /// <summary>
    /// Enabled while the scene is dissolved after an icon hit and turned off when the window
    /// closes; enable_object_power is set to the opposite state in each place.
    /// </summary>
    public Transparency_All dissolve_object_power;

    public Transparency_Off_all enable_object_power;

    /// <summary>
    /// The GUI behaviour switched on and off by the enable and disable _txt methods.
    /// </summary>
    public MyGui_StdDriveTray Guiscript;

    /// <summary>
    /// Its forward axis is compared with the direction to POWER_To_LookAt_object to decide whether
    /// the icon is visible.
    /// </summary>
    public Transform target_power;

    /// <summary>
    /// Centres the texture horizontally with integer division: for a 1920-pixel screen and a
    /// 512-pixel popTxtBG, (1920 - 512) / 2 = 704. The window starts at full screen width and 180
    /// pixels tall.
    /// </summary>
    public virtual void Start()
    {
        gameObject2_icon_power = base.gameObject;
        int num = popTxtBG.width;
        int num2 = Screen.width;
        int y = num2 - num;
        divide_cross_SF = y / 2;
        windowRect1 = new Rect(Convert.ToSingle(divide_cross_SF), (float)MyBoxDownFinal_SF, (float)Screen.width, 180f);
    }

    /// <summary>
    /// Draws the window with a transparent background, then pins it with clamps whose bounds are
    /// equal or close together, so dragging in DoMyWindow can move it only inside the allowed band.
    /// </summary>
    public virtual void OnGUI()
    {
        int num = 0;
        var backgroundColor = GUI.backgroundColor;
        int num2;
        float a;
        // Alpha 0 hides the window's background for the GUI.Window call below.
        backgroundColor.a = a = num;
        var backgroundColor2 = default(Color);
        GUI.backgroundColor = backgroundColor2 = backgroundColor;
        windowRect1 = GUI.Window(0, windowRect1, DoMyWindow, string.Empty);
        // Min and max are the same, so x is pinned to Screen.width minus the window width; with
        // the width from Start that is 0 while the screen size is unchanged.
        windowRect1.x = Mathf.Clamp(windowRect1.x, (float)(Screen.width) - (float)windowRect1.width, (float)(Screen.width) - (float)windowRect1.width);
        if (!popClicked_power)
        {
            // Hidden position: y = Screen.height + 120 for the 180-pixel window, for example 1200
            // on a 1080-pixel screen, which is below the visible area.
            windowRect1.y = Mathf.Clamp(windowRect1.y, (float)(Screen.height + 300 - windowRect1.height), (float)(Screen.height + 300 - windowRect1.height));
        }
        else
        {
            if (popClicked_power)
            {
                // Shown position: on a 1080-pixel screen y may range from 907 to 972, so a window
                // still at 1200 from the hidden state snaps up to 972 and can be dragged up by at
                // most 65 pixels.
                windowRect1.y = Mathf.Clamp(windowRect1.y, (float)(Screen.height + 7 - windowRect1.height), (float)(Screen.height + 72 - windowRect1.height));
            }
        }

        if (popClicked_power_pushOut)
        {
            // Forces the hidden position for one pass, then clears the request.
            windowRect1.y = Mathf.Clamp(windowRect1.y, (float)(Screen.height + 300 - windowRect1.height), (float)(Screen.height + 300 - windowRect1.height));
            popClicked_power_pushOut = false;
        }

        int num3 = 1;
        var backgroundColor3 = GUI.backgroundColor;
        float b;
        // Background alpha is set to 1 rather than back to the value read before the window, so
        // whatever is drawn after this is opaque.
        backgroundColor3.a = b = num3;
        var backgroundColor4 = default(Color);
        GUI.backgroundColor = backgroundColor4 = backgroundColor3;
    }

    /// <summary>
    /// Window contents: a titled area with the description, an icon button at the right edge whose
    /// result is ignored, the cross button at the top left, and a hover image for that cross.
    /// GUI.DragWindow at the end makes the whole window draggable, within the bounds OnGUI
    /// enforces.
    /// </summary>
    public virtual void DoMyWindow(int windowID)
    {
        GUILayout.BeginArea(new Rect(5f, 30f, (float)(Screen.width) - 10f, 145f), "Power supply", GUI.skin.window);
        GUI.Label(new Rect(5f, 20f, (float)(Screen.width) - 10f, 145f), "\tTwo power supplies with integrated fans.", cctextstyle_power);
        GUILayout.EndArea();
        int num = 0;
        var backgroundColor = GUI.backgroundColor;
        int num2;
        int num3;
        float a;
        backgroundColor.a = a = num;
        var backgroundColor2 = default(Color);
        // Transparent background for the buttons drawn next; it is set back to alpha 1 before
        // DragWindow.
        GUI.backgroundColor = backgroundColor2 = backgroundColor;
        Rect position = new Rect(0f, 0f, 55f, 55f);
        Rect rect = new Rect(0f, -20f, 55f, 55f);
        GUI.RepeatButton(new Rect((float)(Screen.width) - 50f, 0f, 45f, 50f), butforCCtextBox, butStyleforCCtextBox);
        // RepeatButton reports true on every pass while it is held. power_buttonClicked runs
        // before isClicked_power is set, so the first such pass only arms the flag, and the reset
        // happens on a later pass while the left button is still down.
        if (GUI.RepeatButton(position, new GUIContent(popTxtBG_power_cross, "Click to close the text")))
        {
            power_buttonClicked();
            isClicked_power = true;
        }

        // Hover test against the cross button's rectangle; tex2 is drawn beside it as a hint.
        if (position.Contains(Event.current.mousePosition))
        {
            GUI.DrawTexture(new Rect(35f, -10f, 175f, 40f), tex2, ScaleMode.StretchToFill, true, 10f);
        }

        num2 = 1;
        var backgroundColor3 = GUI.backgroundColor;
        float b;
        backgroundColor3.a = b = num2;
        var backgroundColor4 = default(Color);
        GUI.backgroundColor = backgroundColor4 = backgroundColor3;
        GUI.DragWindow();
    }

    /// <summary>
    /// Undoes everything an icon hit did; it runs only when armed from DoMyWindow and while the
    /// left mouse button is held.
    /// </summary>
    public virtual void power_buttonClicked()
    {
        if (isClicked_power && Input.GetMouseButton(0))
        {
            // Hides the window and asks OnGUI to push it off screen on its next pass.
            if (popClicked_power)
            {
                popClicked_power = false;
                popClicked_power_pushOut = true;
            }

            globalvariables.hideOtherObject_Power = false;
            dissolve_object_power.enabled = false;
            enable_object_power.enabled = true;
            // Moves gameObject_power to the followed cube's last position, one axis at a time.
            float x = followthisObject_for_power.x;
            Vector3 position = gameObject_power.transform.position;
            float num;
            Vector3 vector;
            float num2;
            Vector3 vector2;
            float b;
            Vector3 vector3;
            float b2;
            Vector3 vector4;
            float a;
            Vector3 vector5;
            position.x = a = x;
            gameObject_power.transform.position = vector5 = position;
            num = followthisObject_for_power.y;
            vector = gameObject_power.transform.position;
            float y;
            vector.y = y = num;
            gameObject_power.transform.position = vector2 = vector;
            num2 = followthisObject_for_power.z;
            vector3 = gameObject_power.transform.position;
            float z;
            vector3.z = z = num2;
            gameObject_power.transform.position = vector4 = vector3;
            layerMask_power = (object)524288;
            globalvariables.touchedIcon_power = false;
            // These three behaviours must be on this same GameObject; otherwise GetComponent
            // returns null and the enabled assignment throws.
            object obj = GetComponent(typeof(ScriptOnIcon_ENC_for_Windows));
            (obj as MonoBehaviour).enabled = true;
            object obj2 = GetComponent(typeof(scriptOnIcon_for_windows));
            (obj2 as MonoBehaviour).enabled = true;
            object obj3 = GetComponent(typeof(ComboBox_touchscreen_new1));
            (obj3 as MonoBehaviour).enabled = true;
            isClicked_power = false;
            // camera is this GameObject's Camera component; its field of view is set to 5 degrees.
            camera.fieldOfView = 5f;
            globalvariables.load_SF_Object_to_centre_POWER = false;
            // Restores the icon to a uniform scale of 0.001061723 on every axis, undoing the zero
            // scale set by dissolve_power.
            b2 = 0.001061723f;
            vector3 = Power_icon.transform.localScale;
            float x2;
            vector3.x = x2 = b2;
            Power_icon.transform.localScale = vector4 = vector3;
            b2 = 0.001061723f;
            vector3 = Power_icon.transform.localScale;
            float y2;
            vector3.y = y2 = b2;
            Power_icon.transform.localScale = vector4 = vector3;
            b2 = 0.001061723f;
            vector3 = Power_icon.transform.localScale;
            float z2;
            vector3.z = z2 = b2;
            Power_icon.transform.localScale = vector4 = vector3;
        }
    }

    /// <summary>
    /// Same reset as power_buttonClicked, but without the isClicked_power and mouse-button guard;
    /// it still clears isClicked_power.
    /// </summary>
    public virtual void home_buttonClicked_power()
    {
        if (popClicked_power)
        {
            popClicked_power = false;
            popClicked_power_pushOut = true;
        }

        globalvariables.hideOtherObject_Power = false;
        dissolve_object_power.enabled = false;
        enable_object_power.enabled = true;
        float x = followthisObject_for_power.x;
        Vector3 position = gameObject_power.transform.position;
        float num;
        Vector3 vector;
        float num2;
        Vector3 vector2;
        float b;
        Vector3 vector3;
        float b2;
        Vector3 vector4;
        float a;
        Vector3 vector5;
        position.x = a = x;
        gameObject_power.transform.position = vector5 = position;
        num = followthisObject_for_power.y;
        vector = gameObject_power.transform.position;
        float y;
        vector.y = y = num;
        gameObject_power.transform.position = vector2 = vector;
        num2 = followthisObject_for_power.z;
        vector3 = gameObject_power.transform.position;
        float z;
        vector3.z = z = num2;
        gameObject_power.transform.position = vector4 = vector3;
        layerMask_power = (object)524288;
        globalvariables.touchedIcon_power = false;
        object obj = GetComponent(typeof(ScriptOnIcon_ENC_for_Windows));
        (obj as MonoBehaviour).enabled = true;
        object obj2 = GetComponent(typeof(scriptOnIcon_for_windows));
        (obj2 as MonoBehaviour).enabled = true;
        object obj3 = GetComponent(typeof(ComboBox_touchscreen_new1));
        (obj3 as MonoBehaviour).enabled = true;
        isClicked_power = false;
        camera.fieldOfView = 5f;
        globalvariables.load_SF_Object_to_centre_POWER = false;
        b2 = 0.001061723f;
        vector3 = Power_icon.transform.localScale;
        float x2;
        vector3.x = x2 = b2;
        Power_icon.transform.localScale = vector4 = vector3;
        b2 = 0.001061723f;
        vector3 = Power_icon.transform.localScale;
        float y2;
        vector3.y = y2 = b2;
        Power_icon.transform.localScale = vector4 = vector3;
        b2 = 0.001061723f;
        vector3 = Power_icon.transform.localScale;
        float z2;
        vector3.z = z2 = b2;
        Power_icon.transform.localScale = vector4 = vector3;
    }

    /// <summary>
    /// The SF and HD variants are identical: each only switches Guiscript, and the check avoids
    /// setting enabled to the value it already has.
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
        if (Guiscript.enabled)
        {
            Guiscript.enabled = false;
        }
    }

    public virtual void disableHD_txt()
    {
        if (Guiscript.enabled)
        {
            Guiscript.enabled = false;
        }
    }

    public virtual void FixedUpdate()
    {
        // Time.frameCount counts rendered frames, while FixedUpdate can run several times or not
        // at all per frame. A collection may therefore run more than once, or be skipped, when the
        // count reaches a multiple of 30.
        if (Time.frameCount % 30 == 0)
        {
            System.GC.Collect();
        }

        // Direction from target_power to the look-at object. A dot product above 0.98 means the
        // forward axis is within about 11.5 degrees of it, so the icon is shown and can be hit.
        Vector3 normalized = (POWER_To_LookAt_object.transform.position - target_power.transform.position).normalized;
        if (!(Vector3.Dot(target_power.transform.forward, normalized) <= 0.98f))
        {
            // Once the icon has been touched, this branch leaves the mask and renderer alone, so
            // after a hit the complement mask stays until a close method resets touchedIcon_power.
            if (!globalvariables.touchedIcon_power)
            {
                layerMask_power = (object)524288;
                Power_icon.enabled = true;
                globalvariables.POWER_icon_facing = true;
            }
        }
        else
        {
            // Facing away: hide the icon and exclude layer 19 from the raycast.
            layerMask_power = (object)-524289;
            Power_icon.enabled = false;
            globalvariables.POWER_icon_facing = false;
        }

        // Cached on every step so the reset methods can return gameObject_power to the cube.
        followthisObject_for_power.x = gameObject_power_ToFollow_cube.transform.position.x;
        followthisObject_for_power.y = gameObject_power_ToFollow_cube.transform.position.y;
        followthisObject_for_power.z = gameObject_power_ToFollow_cube.transform.position.z;
        if (Input.GetMouseButton(0))
        {
            // While the left button is held, casts 100 units from the main camera through the
            // cursor; a hit also needs the "spherePOWER" tag.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit_power, 100f, (int)layerMask_power) && hit_power.collider.gameObject.tag == "spherePOWER")
            {
                globalvariables.touchedIcon_power = true;
                popClicked_power = false;
                layerMask_power = (object)-524289;
                object obj = GetComponent(typeof(ScriptOnIcon_ENC_for_Windows));
                (obj as MonoBehaviour).enabled = false;
                object obj2 = GetComponent(typeof(scriptOnIcon_for_windows));
                (obj2 as MonoBehaviour).enabled = false;
                globalvariables.power_round_button_clicked = true;
                // Both conditions were set just above, so disableSF_txt always runs on a hit.
                if (globalvariables.touchedIcon_power && !popClicked_power)
                {
                    disableSF_txt();
                }

                StartCoroutine(dissolve_power());
            }
        }
    }

    /// <summary>
    /// Timed sequence started by an icon hit. It hides the icon and sets its scale to zero at once,
    /// switches to the dissolve components after 1 second, then after 2.5 more seconds sets
    /// popClicked_power so OnGUI shows the window, 3.5 seconds after the hit.
    /// </summary>
    public virtual IEnumerator dissolve_power()
    {
        Power_icon.enabled = false;
        ENC_icon_in_power.enabled = false;
        int num;
        // Scale set to zero on each axis; power_buttonClicked restores it.
        int x2 = num = 0;
        Vector3 vector = this.Power_icon.transform.localScale;
        float x;
        vector.x = x = x2;
        Vector3 vector2;
        this.Power_icon.transform.localScale = vector2 = vector;
        int num2;
        int y2 = num2 = 0;
        Vector3 vector3 = this.Power_icon.transform.localScale;
        float y;
        vector3.y = y = y2;
        Vector3 vector4;
        this.Power_icon.transform.localScale = vector4 = vector3;
        int num3;
        int z2 = num3 = 0;
        Vector3 vector5 = this.Power_icon.transform.localScale;
        float z;
        vector5.z = z = z2;
        Vector3 vector6;
        this.Power_icon.transform.localScale = vector6 = vector5;
        yield return new WaitForSeconds(1f);
        globalvariables.hideOtherObject_Power = true;
        dissolve_object_power.enabled = true;
        enable_object_power.enabled = false;
        yield return new WaitForSeconds(2.5f);
        popClicked_power = true;
        globalvariables.power_round_button_clicked = false;
        globalvariables.load_SF_Object_to_centre_POWER = true;
    }

    /// <summary>
    /// From y exactly 842, moves the window up 5 pixels per frame to 742, which takes 20 frames,
    /// then sets popClicked_power. From any other y it sets the flag at once. OnGUI's clamps also
    /// rewrite y on every pass.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_in()
    {
        if (windowRect1.y == 842)
        {
            while (windowRect1.y > 742)
            {
                windowRect1.y -= 5;
                yield return null;
            }
        }

        popClicked_power = true;
        yield break;
    }

    /// <summary>
    /// Mirror of AnimateSliderBox_in: runs only from exactly 742, moves down to 842 in 20 frames,
    /// then clears popClicked_power.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_out()
    {
        if (windowRect1.y == 742)
        {
            while (windowRect1.y < 842)
            {
                windowRect1.y += 5;
                yield return null;
            }
        }

        popClicked_power = false;
        yield break;
    }

    void Main()
    {
    }
}
