/*
 * A Unity on-screen menu that rotates a container object and fades a set of child objects in and
 * out, depending on which dropdown entry is selected. OnGUI draws the panels, icons and dropdown,
 * and turns the current selection into per-frame flags in globalvariables. Update reads those
 * flags, rotates rotateDF_Cont one step toward 0 or 180 degrees, and adjusts the children's
 * material alpha. Coroutines slide the two text panels vertically and nudge the container's
 * position. Static flags record whether each panel is fully shown, and the clickCount field gates
 * whether the dropdown may open.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// A MonoBehaviour whose OnGUI and Update communicate through globalvariables and through the
/// euler_hd copy of the container's rotation, not through direct calls.
/// </summary>
[Serializable]
public class Combo_box_js : MonoBehaviour
{
    /// <summary>
    /// The current dropdown label. OnGUI compares it with entries of items on every GUI pass, so as
    /// long as it equals an entry, that entry's clicked flag keeps being raised.
    /// </summary>
    public string selectedItem;
    /// <summary>
    /// These are the dropdown labels, and they also select behaviour by index. Index 0 and 1 turn
    /// the container toward 180 and 0 degrees with the children fading in. Index 3 and 2 turn it
    /// the same ways, then fade the children out once the angle is reached.
    /// </summary>
    public string[] items;
    /// <summary>
    /// The header button's rectangle. Dropdown rows reuse its x, width and height and stack
    /// directly below it.
    /// </summary>
    public Rect comboBox;
    public GUIStyle button_style1;
    /// <summary>
    /// The last local Euler angles that Update wrote to rotateDF_Cont. OnGUI tests its y against
    /// exactly 0 and 180 to decide which info icon to draw.
    /// </summary>
    public Vector3 euler_hd;
    public Renderer renderer1;
    public Renderer renderer2;
    public Renderer renderer3;
    public Renderer renderer4;
    public Renderer renderer5;
    public Renderer renderer6;
    public Renderer renderer7;
    public Renderer renderer8;
    public Renderer renderer10;
    public Renderer renderer11;
    public Renderer renderer23;
    public Renderer renderer24;
    /// <summary>
    /// These eight objects are faded together by changing their material colour alpha by 0.02 per
    /// step.
    /// </summary>
    public GameObject DF_subobj1;
    public GameObject DF_subobj2;
    public GameObject DF_subobj3;
    public GameObject DF_subobj4;
    public GameObject DF_subobj5;
    public GameObject DF_subobj6;
    public GameObject DF_subobj7;
    public GameObject DF_subobj8;
    /// <summary>
    /// The rotation goal in degrees. Each Update branch overwrites it before stepping toward it.
    /// </summary>
    private float target;
    /// <summary>
    /// Degrees per second fed to MoveTowards. With 40, a half turn from 0 to 180 takes 4.5 seconds.
    /// </summary>
    public float rotationSpeed;
    /// <summary>
    /// The object that is rotated about y, moved along z at start and along x after the SF
    /// selection. lerpAlpha also fades its alpha.
    /// </summary>
    public GameObject rotateDF_Cont;
    public GameObject SF_cont;
    public GameObject HD_Cont;
    public GameObject texturre;
    public int count;
    [NonSerialized]
    public static bool menuClicked;
    public GameObject ObjectisCube2;
    /// <summary>
    /// Screen y of the SF text panel. 1020 is its resting position and 875 is fully raised. Its
    /// close cross is drawn 34 pixels above this value, so the cross moves with the panel.
    /// </summary>
    public float MyBoxDownFinal;
    /// <summary>
    /// The same as MyBoxDownFinal, but for the HD panel, with the same 1020 and 875 positions.
    /// </summary>
    public float MyBoxDownFinal_HD;
    /// <summary>
    /// An integer position that the defaultTxt coroutines step by 5, between 1020 (or 1015) and
    /// 900.
    /// </summary>
    public int MySF_DefaultText;
    public int MyHD_DefaultText;
    public Texture popIcon_SF;
    public Texture popTxtBG;
    public Texture popTxtBG_HD;
    public Texture popTxtBG_cross;
    public Texture popTxtBG_HD_cross;
    public Texture popIcon_HD;
    public Texture popTxtMsg;
    public Texture popIcon_home;
    public Texture popIcon_close;
    public Texture popIcon_help;
    public Texture popIcon_help_content;
    public int MyBox_help;
    [NonSerialized]
    public static bool popClicked_SF;
    [NonSerialized]
    public static bool popClicked_HD;
    [NonSerialized]
    public static bool onSF_PopUpFlag;
    [NonSerialized]
    public static bool onHD_PopUpFlag;
    /// <summary>
    /// OnGUI sets this to 0 when an info icon is pressed and to 1 when a close cross is pressed.
    /// With 0, which is also the default, the header button shows a message. With 1, it opens the
    /// dropdown list.
    /// </summary>
    public int clickCount;
    public GUISkin skin;
    /// <summary>
    /// This component is disabled while a text panel slides up and re-enabled when a panel is
    /// closed.
    /// </summary>
    public MyGui Guiscript;

    /// <summary>
    /// A static flag that starts as true and keeps its value across instances and scene loads.
    /// </summary>
    [NonSerialized]
    public static bool helpButtonClicked = true;

    /// <summary>
    /// These are defaults for a new component. Values that Unity has saved for the public fields
    /// are applied over them after construction.
    /// </summary>
    public Combo_box_js()
    {
        selectedItem = " Select Product";
        items = new string[3];
        // The top-left corner starts at the screen's width and height. The saved inspector value
        // therefore decides where the header button actually appears.
        comboBox = new Rect(System.Convert.ToSingle(Screen.width), System.Convert.ToSingle(Screen.height), 250f, 50f);
        target = 180f;
        rotationSpeed = 40f;
        MyBoxDownFinal = 1020f;
        MyBoxDownFinal_HD = 1020f;
        MySF_DefaultText = 1020;
        MyHD_DefaultText = 1020;
        MyBox_help = 100;
    }

    /// <summary>
    /// Starts the one-time slide of the container along z.
    /// </summary>
    public virtual void Start()
    {
        StartCoroutine(push_rotateDF_Cont());
    }

    /// <summary>
    /// If the container starts at exactly z = -12, this moves it by 0.35 per frame while z &lt; -8.
    /// It takes 12 frames and ends near -7.8 (-12 + 12 × 0.35). Any other starting z leaves the
    /// container where it is.
    /// </summary>
    public virtual IEnumerator push_rotateDF_Cont()
    {
        if (rotateDF_Cont.transform.position.z == -12f)
        {
            while (rotateDF_Cont.transform.position.z < -8f)
            {
                Vector3 position = rotateDF_Cont.transform.position;
                position.z = rotateDF_Cont.transform.position.z + 0.35f;
                rotateDF_Cont.transform.position = position;
                yield return null;
            }
        }
    }

    public virtual void OnGUI()
    {
        // The two text panels are drawn at their current animated y values. They are 590 × 90
        // pixels and sit at x = 5.
        Rect rect = new Rect(5f, MyBoxDownFinal, 590f, 90f);
        Rect rect2 = new Rect(5f, MyBoxDownFinal_HD, 590f, 90f);
        GUI.Box(rect, popTxtBG);
        GUI.Box(rect2, popTxtBG_HD);
        // The SF and HD info icons use fixed pixel positions and do not scale with the screen
        // size.
        Rect position = new Rect(140f, 418f, 75f, 75f);
        Rect rect3 = new Rect(235f, 420f, 75f, 75f);
        // The close crosses hug the right screen edge and sit 34 pixels above their panels. For
        // example, when MyBoxDownFinal is 875, the SF cross is at y = 841.
        Rect position3 = new Rect(Screen.width - 40, MyBoxDownFinal - 34f, 42f, 40f);
        Rect position4 = new Rect(Screen.width - 40, MyBoxDownFinal_HD - 34f, 42f, 40f);
        // Home, help and close icons are placed 60 pixels apart, counting from the right edge.
        // Each is drawn as a box and then again as a button over the same rectangle.
        Rect position5 = new Rect(Screen.width - 180, 0f, 50f, 50f);
        GUI.Box(position5, popIcon_home);
        Rect position6 = new Rect(Screen.width - 120, 0f, 50f, 50f);
        GUI.Box(position6, popIcon_help);
        Rect position7 = new Rect(Screen.width - 60, 0f, 50f, 50f);
        GUI.Box(position7, popIcon_close);
        // RepeatButton reports true on every GUI pass while it is held down. These actions
        // (loading a scene or quitting) are therefore triggered as soon as the button is pressed.
        if (GUI.RepeatButton(position5, new GUIContent(popIcon_home, "Home")))
        {
            Application.LoadLevel("startPage");
        }
        if (GUI.RepeatButton(position6, new GUIContent(popIcon_help, "Help")))
        {
            Application.LoadLevel("helpfile");
        }
        if (GUI.RepeatButton(position7, new GUIContent(popIcon_close, "Close")))
        {
            Application.Quit();
        }
        Rect rect4 = new Rect(0f, 250f, 500f, 70f);
        // The button background alpha is raised to 1 and then dropped to 0 just before each icon
        // button. This hides the button frame while the texture content still draws, and the alpha
        // is restored to 1 afterwards.
        Color backgroundColor = GUI.backgroundColor;
        int num = 1;
        backgroundColor.a = num;
        GUI.backgroundColor = backgroundColor;
        int num2 = 0;
        Color backgroundColor2 = GUI.backgroundColor;
        float a;
        backgroundColor2.a = a = num2;
        GUI.backgroundColor = backgroundColor2;
        // Closing the SF panel sets clickCount to 1 first, which unlocks the dropdown even when
        // the panel was not open.
        if (GUI.RepeatButton(position3, new GUIContent(popTxtBG_cross, "Click to close the text")))
        {
            clickCount = 1;
            // The close action runs only when the panel is fully raised. AnimateSliderBox_out then
            // clears popClicked_SF after the slide down.
            if (popClicked_SF)
            {
                StartCoroutine(AnimateSliderBox_out());
                enableSF_txt();
            }
        }
        int num5 = 1;
        backgroundColor2 = GUI.backgroundColor;
        backgroundColor2.a = a = num5;
        GUI.backgroundColor = backgroundColor2;
        int num6 = 0;
        backgroundColor2 = GUI.backgroundColor;
        backgroundColor2.a = a = num6;
        GUI.backgroundColor = backgroundColor2;
        // This is the HD close cross. It follows the same rules as the SF cross, but uses the HD
        // panel and its flag.
        if (GUI.RepeatButton(position4, new GUIContent(popTxtBG_HD_cross, "Click to close the text")))
        {
            print("You are in HD");
            clickCount = 1;
            if (popClicked_HD)
            {
                StartCoroutine(AnimateSliderBox_out_HD());
                // Re-enables the same Guiscript component that the icon press disabled.
                enableSF_txt();
            }
        }
        int num9 = 1;
        backgroundColor2 = GUI.backgroundColor;
        backgroundColor2.a = a = num9;
        GUI.backgroundColor = backgroundColor2;
        // The SF icon is drawn only when the stored angle is exactly 0, which means after a
        // rotation toward 0 has fully arrived. MoveTowards reaches its target exactly, so this
        // equality can become true.
        if (euler_hd.y == 0f)
        {
            int num10 = 0;
            backgroundColor2 = GUI.backgroundColor;
            backgroundColor2.a = a = num10;
            GUI.backgroundColor = backgroundColor2;
            if (GUI.RepeatButton(position, new GUIContent(popIcon_SF, "Click to view the text")))
            {
                clickCount = 0;
                // The slide starts only from the closed state. Pressing an info icon also sets
                // clickCount to 0, which locks the dropdown again.
                if (!popClicked_SF)
                {
                    StartCoroutine(AnimateSliderBox_in());
                    disableSF_txt();
                }
            }
            int num11 = 1;
            backgroundColor2 = GUI.backgroundColor;
            backgroundColor2.a = a = num11;
            GUI.backgroundColor = backgroundColor2;
        }
        // The HD icon is drawn only when the stored angle is exactly 180.
        if (euler_hd.y == 180f)
        {
            int num12 = 0;
            backgroundColor2 = GUI.backgroundColor;
            backgroundColor2.a = a = num12;
            GUI.backgroundColor = backgroundColor2;
            if (GUI.RepeatButton(rect3, new GUIContent(popIcon_HD, "Click to view the text")))
            {
                clickCount = 0;
                if (!popClicked_HD)
                {
                    StartCoroutine(AnimateSliderBox_in_HD());
                    disableSF_txt();
                }
            }
            int num13 = 1;
            backgroundColor2 = GUI.backgroundColor;
            backgroundColor2.a = a = num13;
            GUI.backgroundColor = backgroundColor2;
        }
        // Pressing the header resets its label to "Select Product". This text has no leading
        // space, unlike the initial label.
        if (GUI.RepeatButton(comboBox, selectedItem, button_style1))
        {
            selectedItem = "Select Product";
            // The message box exists only in the GUI passes where the button reports true. It
            // therefore shows only while the header is held, and only if no close cross has been
            // pressed since the last icon press.
            if (clickCount == 0)
            {
                GUI.Box(rect4, popTxtMsg);
            }
            if (clickCount == 1)
            {
                globalvariables.editing = true;
            }
        }
        // The list stays open across frames through the shared globalvariables.editing flag, until
        // a row is chosen.
        if (globalvariables.editing)
        {
            // Row i is placed at comboBox.y plus height × (i + 1). With a height of 50, row 0
            // starts 50 pixels below the header and row 1 starts 100 pixels below it.
            for (int i = 0; i < Extensions.get_length(items); i++)
            {
                if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * (float)i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style1))
                {
                    selectedItem = items[i];
                    globalvariables.editing = false;
                }
            }
        }
        // These assignments run on every GUI pass. Update clears the flags after using them, so
        // this pair acts as a per-frame handshake: each frame the selection stays, Update performs
        // one more rotation and fade step.
        if (selectedItem == items[0])
        {
            globalvariables.clicked0 = true;
        }
        if (selectedItem == items[1])
        {
            globalvariables.clicked1 = true;
        }
        if (selectedItem == items[2])
        {
            globalvariables.clicked2 = true;
        }
        if (selectedItem == items[3])
        {
            globalvariables.clicked3 = true;
        }
    }

    /// <summary>
    /// Slides the SF panel down from exactly 875 to 1020, by 5 pixels per frame, which takes 29
    /// frames.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_out()
    {
        // Because of the exact-equality check, a call made while the panel is between positions
        // does not move it. The flag below is still updated, though.
        if (MyBoxDownFinal == 875f)
        {
            while (MyBoxDownFinal < 1020f)
            {
                MyBoxDownFinal += 5f;
                yield return null;
            }
        }
        // This runs whether or not the slide ran.
        popClicked_SF = false;
    }

    /// <summary>
    /// Steps the value from exactly 900 up to 1020, by 5 per frame, which takes 24 frames.
    /// </summary>
    public virtual IEnumerator AnimateSlider_SF_defaultTxt_out()
    {
        if (MySF_DefaultText == 900f)
        {
            while (MySF_DefaultText < 1020f)
            {
                // The cast back to int keeps the value whole, since 5 is added to an integer.
                MySF_DefaultText = (int)((float)MySF_DefaultText + 5f);
                yield return null;
            }
        }
    }

    /// <summary>
    /// This is the HD version of the step from 900 to 1020.
    /// </summary>
    public virtual IEnumerator AnimateSlider_HD_defaultTxt_out()
    {
        if (MyHD_DefaultText == 900f)
        {
            while (MyHD_DefaultText < 1020f)
            {
                MyHD_DefaultText = (int)((float)MyHD_DefaultText + 5f);
                yield return null;
            }
        }
    }

    /// <summary>
    /// Slides the HD panel down from exactly 875 to 1020, by 5 per frame, and then clears
    /// popClicked_HD.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_out_HD()
    {
        if (MyBoxDownFinal_HD == 875f)
        {
            while (MyBoxDownFinal_HD < 1020f)
            {
                MyBoxDownFinal_HD += 5f;
                yield return null;
            }
        }
        popClicked_HD = false;
    }

    /// <summary>
    /// Steps the SF value down from exactly 1020 to 900, by 5 per frame, which takes 24 frames.
    /// </summary>
    public virtual IEnumerator AnimateSlider_SF_defaultTxt_in()
    {
        if (MySF_DefaultText == 1020f)
        {
            while (MySF_DefaultText > 900f)
            {
                MySF_DefaultText = (int)((float)MySF_DefaultText - 5f);
                yield return null;
            }
        }
    }

    /// <summary>
    /// This is the same as the previous method, but it accepts a start of exactly 1015 and reaches
    /// 900 in 23 steps.
    /// </summary>
    public virtual IEnumerator AnimateSlider_SF_defaultTxt_in_1015()
    {
        if ((float)MySF_DefaultText == 1015f)
        {
            while (MySF_DefaultText > 900f)
            {
                MySF_DefaultText = (int)((float)MySF_DefaultText - 5f);
                yield return null;
            }
        }
    }

    /// <summary>
    /// This is the HD version that starts from exactly 1015.
    /// </summary>
    public virtual IEnumerator AnimateSlider_HD_defaultTxt_in_1015()
    {
        if ((float)MyHD_DefaultText == 1015f)
        {
            while (MyHD_DefaultText > 900f)
            {
                MyHD_DefaultText = (int)((float)MyHD_DefaultText - 5f);
                yield return null;
            }
        }
    }

    /// <summary>
    /// This is the HD version that starts from exactly 1020.
    /// </summary>
    public virtual IEnumerator AnimateSlider_HD_defaultTxt_in()
    {
        if (MyHD_DefaultText == 1020f)
        {
            while (MyHD_DefaultText > 900f)
            {
                MyHD_DefaultText = (int)((float)MyHD_DefaultText - 5f);
                yield return null;
            }
        }
    }

    /// <summary>
    /// Raises the SF panel from exactly 1020 to 875, by 5 per frame, which takes 29 frames.
    /// popClicked_SF becomes true only after this, so the close cross stays inactive during the
    /// slide.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_in()
    {
        if (MyBoxDownFinal == 1020f)
        {
            while (MyBoxDownFinal > 875f)
            {
                MyBoxDownFinal -= 5f;
                yield return null;
            }
        }
        // This is reached even when the equality check skipped the slide. A repeat press held on
        // the next frame therefore marks the panel as open almost at once.
        popClicked_SF = true;
    }

    /// <summary>
    /// This is the HD version of the raise. It sets popClicked_HD at the end.
    /// </summary>
    public virtual IEnumerator AnimateSliderBox_in_HD()
    {
        if (MyBoxDownFinal_HD == 1020f)
        {
            while (MyBoxDownFinal_HD > 875f)
            {
                MyBoxDownFinal_HD -= 5f;
                yield return null;
            }
        }
        popClicked_HD = true;
    }

    /// <summary>
    /// Only writes to enabled when the value actually changes. The four enable and disable methods
    /// all act on the same Guiscript.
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

    /// <summary>
    /// Each branch runs only in frames where OnGUI has raised its flag and the selection still
    /// matches. Each frame applies one rotation step of rotationSpeed × deltaTime and one alpha
    /// step of 0.02 per child.
    /// </summary>
    public virtual void Update()
    {
        // For the entry at index 0: the children fade in (from 0 this takes 50 frames to reach 1)
        // and the container turns toward 180.
        if (selectedItem == items[0] && globalvariables.clicked0)
        {
            if (DF_subobj1.renderer.material.color.a < 1f)
            {
                float num = DF_subobj1.renderer.material.color.a + 0.02f;
                Color color = DF_subobj1.renderer.material.color;
                float a;
                color.a = a = num;
                DF_subobj1.renderer.material.color = color;
            }
            if (DF_subobj2.renderer.material.color.a < 1f)
            {
                float num2 = DF_subobj2.renderer.material.color.a + 0.02f;
                Color color2 = DF_subobj2.renderer.material.color;
                float a;
                color2.a = a = num2;
                DF_subobj2.renderer.material.color = color2;
            }
            if (DF_subobj3.renderer.material.color.a < 1f)
            {
                float num3 = DF_subobj3.renderer.material.color.a + 0.02f;
                Color color3 = DF_subobj3.renderer.material.color;
                float a;
                color3.a = a = num3;
                DF_subobj3.renderer.material.color = color3;
            }
            if (DF_subobj4.renderer.material.color.a < 1f)
            {
                float num4 = DF_subobj4.renderer.material.color.a + 0.02f;
                Color color4 = DF_subobj4.renderer.material.color;
                float a;
                color4.a = a = num4;
                DF_subobj4.renderer.material.color = color4;
            }
            if (DF_subobj5.renderer.material.color.a < 1f)
            {
                float num5 = DF_subobj5.renderer.material.color.a + 0.02f;
                Color color5 = DF_subobj5.renderer.material.color;
                float a;
                color5.a = a = num5;
                DF_subobj5.renderer.material.color = color5;
            }
            if (DF_subobj6.renderer.material.color.a < 1f)
            {
                float num6 = DF_subobj6.renderer.material.color.a + 0.02f;
                Color color6 = DF_subobj6.renderer.material.color;
                float a;
                color6.a = a = num6;
                DF_subobj6.renderer.material.color = color6;
            }
            if (DF_subobj7.renderer.material.color.a < 1f)
            {
                float num7 = DF_subobj7.renderer.material.color.a + 0.02f;
                Color color7 = DF_subobj7.renderer.material.color;
                float a;
                color7.a = a = num7;
                DF_subobj7.renderer.material.color = color7;
            }
            if (DF_subobj8.renderer.material.color.a < 1f)
            {
                float num8 = DF_subobj8.renderer.material.color.a + 0.02f;
                Color color8 = DF_subobj8.renderer.material.color;
                float a;
                color8.a = a = num8;
                DF_subobj8.renderer.material.color = color8;
            }
            // These renderers are switched on and off together to form the visible state for this
            // branch.
            renderer10.enabled = true;
            renderer11.enabled = false;
            renderer23.enabled = true;
            renderer24.enabled = false;
            // The current angles are read back before each step, so the rotation continues from
            // wherever the transform actually is.
            euler_hd = rotateDF_Cont.transform.localEulerAngles;
            target = 180f;
            euler_hd.y = Mathf.MoveTowards(euler_hd.y, target, rotationSpeed * Time.deltaTime);
            rotateDF_Cont.transform.localEulerAngles = euler_hd;
            // Clearing the flag limits the branch to one step until OnGUI raises the flag again.
            globalvariables.clicked0 = false;
        }
        // For the entry at index 1: the same fade-in, but the container turns toward 0.
        if (selectedItem == items[1] && globalvariables.clicked1)
        {
            if (DF_subobj1.renderer.material.color.a < 1f)
            {
                float num9 = DF_subobj1.renderer.material.color.a + 0.02f;
                Color color9 = DF_subobj1.renderer.material.color;
                float a;
                color9.a = a = num9;
                DF_subobj1.renderer.material.color = color9;
            }
            if (DF_subobj2.renderer.material.color.a < 1f)
            {
                float num10 = DF_subobj2.renderer.material.color.a + 0.02f;
                Color color10 = DF_subobj2.renderer.material.color;
                float a;
                color10.a = a = num10;
                DF_subobj2.renderer.material.color = color10;
            }
            if (DF_subobj3.renderer.material.color.a < 1f)
            {
                float num11 = DF_subobj3.renderer.material.color.a + 0.02f;
                Color color11 = DF_subobj3.renderer.material.color;
                float a;
                color11.a = a = num11;
                DF_subobj3.renderer.material.color = color11;
            }
            if (DF_subobj4.renderer.material.color.a < 1f)
            {
                float num12 = DF_subobj4.renderer.material.color.a + 0.02f;
                Color color12 = DF_subobj4.renderer.material.color;
                float a;
                color12.a = a = num12;
                DF_subobj4.renderer.material.color = color12;
            }
            if (DF_subobj5.renderer.material.color.a < 1f)
            {
                float num13 = DF_subobj5.renderer.material.color.a + 0.02f;
                Color color13 = DF_subobj5.renderer.material.color;
                float a;
                color13.a = a = num13;
                DF_subobj5.renderer.material.color = color13;
            }
            if (DF_subobj6.renderer.material.color.a < 1f)
            {
                float num14 = DF_subobj6.renderer.material.color.a + 0.02f;
                Color color14 = DF_subobj6.renderer.material.color;
                float a;
                color14.a = a = num14;
                DF_subobj6.renderer.material.color = color14;
            }
            if (DF_subobj7.renderer.material.color.a < 1f)
            {
                float num15 = DF_subobj7.renderer.material.color.a + 0.02f;
                Color color15 = DF_subobj7.renderer.material.color;
                float a;
                color15.a = a = num15;
                DF_subobj7.renderer.material.color = color15;
            }
            if (DF_subobj8.renderer.material.color.a < 1f)
            {
                float num16 = DF_subobj8.renderer.material.color.a + 0.02f;
                Color color16 = DF_subobj8.renderer.material.color;
                float a;
                color16.a = a = num16;
                DF_subobj8.renderer.material.color = color16;
            }
            renderer10.enabled = true;
            renderer11.enabled = false;
            renderer23.enabled = true;
            renderer24.enabled = false;
            euler_hd = rotateDF_Cont.transform.localEulerAngles;
            target = 0f;
            euler_hd.y = Mathf.MoveTowards(euler_hd.y, target, rotationSpeed * Time.deltaTime);
            rotateDF_Cont.transform.localEulerAngles = euler_hd;
            globalvariables.clicked1 = false;
        }
        // For the entry at index 3: the container turns toward 180. The children fade in while the
        // angle is still below 180, and loadSubObject_HD fades them out once the angle is reached.
        if (selectedItem == items[3] && globalvariables.clicked3)
        {
            euler_hd = rotateDF_Cont.transform.localEulerAngles;
            target = 180f;
            euler_hd.y = Mathf.MoveTowards(euler_hd.y, target, rotationSpeed * Time.deltaTime);
            rotateDF_Cont.transform.localEulerAngles = euler_hd;
            if (euler_hd.y < 180f)
            {
                if (DF_subobj1.renderer.material.color.a < 1f)
                {
                    float num17 = DF_subobj1.renderer.material.color.a + 0.02f;
                    Color color17 = DF_subobj1.renderer.material.color;
                    float a;
                    color17.a = a = num17;
                    DF_subobj1.renderer.material.color = color17;
                }
                if (DF_subobj2.renderer.material.color.a < 1f)
                {
                    float num18 = DF_subobj2.renderer.material.color.a + 0.02f;
                    Color color18 = DF_subobj2.renderer.material.color;
                    float a;
                    color18.a = a = num18;
                    DF_subobj2.renderer.material.color = color18;
                }
                if (DF_subobj3.renderer.material.color.a < 1f)
                {
                    float num19 = DF_subobj3.renderer.material.color.a + 0.02f;
                    Color color19 = DF_subobj3.renderer.material.color;
                    float a;
                    color19.a = a = num19;
                    DF_subobj3.renderer.material.color = color19;
                }
                if (DF_subobj4.renderer.material.color.a < 1f)
                {
                    float num20 = DF_subobj4.renderer.material.color.a + 0.02f;
                    Color color20 = DF_subobj4.renderer.material.color;
                    float a;
                    color20.a = a = num20;
                    DF_subobj4.renderer.material.color = color20;
                }
                if (DF_subobj5.renderer.material.color.a < 1f)
                {
                    float num21 = DF_subobj5.renderer.material.color.a + 0.02f;
                    Color color21 = DF_subobj5.renderer.material.color;
                    float a;
                    color21.a = a = num21;
                    DF_subobj5.renderer.material.color = color21;
                }
                if (DF_subobj6.renderer.material.color.a < 1f)
                {
                    float num22 = DF_subobj6.renderer.material.color.a + 0.02f;
                    Color color22 = DF_subobj6.renderer.material.color;
                    float a;
                    color22.a = a = num22;
                    DF_subobj6.renderer.material.color = color22;
                }
                if (DF_subobj7.renderer.material.color.a < 1f)
                {
                    float num23 = DF_subobj7.renderer.material.color.a + 0.02f;
                    Color color23 = DF_subobj7.renderer.material.color;
                    float a;
                    color23.a = a = num23;
                    DF_subobj7.renderer.material.color = color23;
                }
                if (DF_subobj8.renderer.material.color.a < 1f)
                {
                    float num24 = DF_subobj8.renderer.material.color.a + 0.02f;
                    Color color24 = DF_subobj8.renderer.material.color;
                    float a;
                    color24.a = a = num24;
                    DF_subobj8.renderer.material.color = color24;
                }
                renderer10.enabled = true;
                renderer11.enabled = false;
                renderer23.enabled = true;
                renderer24.enabled = false;
            }
            // This is called every frame in the branch, but it acts only when the angle is exactly
            // 180.
            loadSubObject_HD();
        }
        // For the entry at index 2: the container turns toward 0. The children fade in while the
        // angle is above 0, and then loadSubObject_SF takes over at exactly 0.
        if (selectedItem == items[2] && globalvariables.clicked2)
        {
            euler_hd = rotateDF_Cont.transform.localEulerAngles;
            target = 0f;
            euler_hd.y = Mathf.MoveTowards(euler_hd.y, target, rotationSpeed * Time.deltaTime);
            rotateDF_Cont.transform.localEulerAngles = euler_hd;
            if (euler_hd.y > 0f)
            {
                if (DF_subobj1.renderer.material.color.a < 1f)
                {
                    float num25 = DF_subobj1.renderer.material.color.a + 0.02f;
                    Color color25 = DF_subobj1.renderer.material.color;
                    float a;
                    color25.a = a = num25;
                    DF_subobj1.renderer.material.color = color25;
                }
                if (DF_subobj2.renderer.material.color.a < 1f)
                {
                    float num26 = DF_subobj2.renderer.material.color.a + 0.02f;
                    Color color26 = DF_subobj2.renderer.material.color;
                    float a;
                    color26.a = a = num26;
                    DF_subobj2.renderer.material.color = color26;
                }
                if (DF_subobj3.renderer.material.color.a < 1f)
                {
                    float num27 = DF_subobj3.renderer.material.color.a + 0.02f;
                    Color color27 = DF_subobj3.renderer.material.color;
                    float a;
                    color27.a = a = num27;
                    DF_subobj3.renderer.material.color = color27;
                }
                if (DF_subobj4.renderer.material.color.a < 1f)
                {
                    float num28 = DF_subobj4.renderer.material.color.a + 0.02f;
                    Color color28 = DF_subobj4.renderer.material.color;
                    float a;
                    color28.a = a = num28;
                    DF_subobj4.renderer.material.color = color28;
                }
                if (DF_subobj5.renderer.material.color.a < 1f)
                {
                    float num29 = DF_subobj5.renderer.material.color.a + 0.02f;
                    Color color29 = DF_subobj5.renderer.material.color;
                    float a;
                    color29.a = a = num29;
                    DF_subobj5.renderer.material.color = color29;
                }
                if (DF_subobj6.renderer.material.color.a < 1f)
                {
                    float num30 = DF_subobj6.renderer.material.color.a + 0.02f;
                    Color color30 = DF_subobj6.renderer.material.color;
                    float a;
                    color30.a = a = num30;
                    DF_subobj6.renderer.material.color = color30;
                }
                if (DF_subobj7.renderer.material.color.a < 1f)
                {
                    float num31 = DF_subobj7.renderer.material.color.a + 0.02f;
                    Color color31 = DF_subobj7.renderer.material.color;
                    float a;
                    color31.a = a = num31;
                    DF_subobj7.renderer.material.color = color31;
                }
                if (DF_subobj8.renderer.material.color.a < 1f)
                {
                    float num32 = DF_subobj8.renderer.material.color.a + 0.02f;
                    Color color32 = DF_subobj8.renderer.material.color;
                    float a;
                    color32.a = a = num32;
                    DF_subobj8.renderer.material.color = color32;
                }
                renderer10.enabled = true;
                renderer11.enabled = false;
                renderer23.enabled = true;
                renderer24.enabled = false;
            }
            // A new coroutine is started on every matching frame. Only the ones that see an angle
            // of exactly 0 and the flag still set do any work.
            StartCoroutine(loadSubObject_SF());
        }
    }

    /// <summary>
    /// Sets the container's alpha to a triangle wave with a period of 2 × duration. For example,
    /// with duration 0.5 and Time.time 0.75, PingPong gives 0.25, which becomes t = 0.5 and an
    /// alpha of 0.5.
    /// </summary>
    public virtual void lerpAlpha()
    {
        float time = Mathf.PingPong(Time.time, duration) / duration;
        alpha = Mathf.Lerp(0f, 1f, time);
        float a = alpha;
        Color color = rotateDF_Cont.renderer.material.color;
        float a2;
        color.a = a2 = a;
        rotateDF_Cont.renderer.material.color = color;
    }

    public float duration = 0.5f;

    public float alpha;

    /// <summary>
    /// Once the SF angle is reached, this fades the children out by 0.02, sets the SF renderer
    /// state, raises onSF_PopUpFlag, and clears clicked2.
    /// </summary>
    public virtual IEnumerator loadSubObject_SF()
    {
        if (euler_hd.y == 0f && globalvariables.clicked2)
        {
            if (DF_subobj1.renderer.material.color.a > 0f)
            {
                float num = DF_subobj1.renderer.material.color.a - 0.02f;
                Color color = DF_subobj1.renderer.material.color;
                float a;
                color.a = a = num;
                DF_subobj1.renderer.material.color = color;
            }
            if (DF_subobj2.renderer.material.color.a > 0f)
            {
                float num2 = DF_subobj2.renderer.material.color.a - 0.02f;
                Color color2 = DF_subobj2.renderer.material.color;
                float a;
                color2.a = a = num2;
                DF_subobj2.renderer.material.color = color2;
            }
            if (DF_subobj3.renderer.material.color.a > 0f)
            {
                float num3 = DF_subobj3.renderer.material.color.a - 0.02f;
                Color color3 = DF_subobj3.renderer.material.color;
                float a;
                color3.a = a = num3;
                DF_subobj3.renderer.material.color = color3;
            }
            if (DF_subobj4.renderer.material.color.a > 0f)
            {
                float num4 = DF_subobj4.renderer.material.color.a - 0.02f;
                Color color4 = DF_subobj4.renderer.material.color;
                float a;
                color4.a = a = num4;
                DF_subobj4.renderer.material.color = color4;
            }
            if (DF_subobj5.renderer.material.color.a > 0f)
            {
                float num5 = DF_subobj5.renderer.material.color.a - 0.02f;
                Color color5 = DF_subobj5.renderer.material.color;
                float a;
                color5.a = a = num5;
                DF_subobj5.renderer.material.color = color5;
            }
            if (DF_subobj6.renderer.material.color.a > 0f)
            {
                float num6 = DF_subobj6.renderer.material.color.a - 0.02f;
                Color color6 = DF_subobj6.renderer.material.color;
                float a;
                color6.a = a = num6;
                DF_subobj6.renderer.material.color = color6;
            }
            if (DF_subobj7.renderer.material.color.a > 0f)
            {
                float num7 = DF_subobj7.renderer.material.color.a - 0.02f;
                Color color7 = DF_subobj7.renderer.material.color;
                float a;
                color7.a = a = num7;
                DF_subobj7.renderer.material.color = color7;
            }
            if (DF_subobj8.renderer.material.color.a > 0f)
            {
                float num8 = DF_subobj8.renderer.material.color.a - 0.02f;
                Color color8 = DF_subobj8.renderer.material.color;
                float a;
                color8.a = a = num8;
                DF_subobj8.renderer.material.color = color8;
            }
            renderer10.enabled = true;
            renderer11.enabled = true;
            renderer23.enabled = false;
            renderer24.enabled = false;
            onSF_PopUpFlag = true;
            globalvariables.clicked2 = false;
            // If the container is at exactly x = 3.5, it is moved by 0.05 per frame while x < 4,
            // which takes roughly ten frames. The first step leaves x at 3.55, so coroutines
            // started in later frames skip this block.
            if (rotateDF_Cont.transform.position.x == 3.5f)
            {
                while (rotateDF_Cont.transform.position.x < 4f)
                {
                    Vector3 position = rotateDF_Cont.transform.position;
                    position.x = rotateDF_Cont.transform.position.x + 0.05f;
                    rotateDF_Cont.transform.position = position;
                    yield return null;
                }
            }
        }
    }

    /// <summary>
    /// Writes a new label into both the selection and slot 1. On the next GUI pass they match,
    /// clicked1 is raised, and Update turns the container toward 0.
    /// </summary>
    public virtual void unloadSubObject_SF()
    {
        selectedItem = "SF_controller(open)";
        items[1] = selectedItem;
    }

    /// <summary>
    /// Once the angle is exactly 180, this fades the children out by one 0.02 step per call and
    /// applies the HD renderer state. It clears clicked3 only here, so the flag stays set while the
    /// container is still turning.
    /// </summary>
    public virtual void loadSubObject_HD()
    {
        if (euler_hd.y == 180f && globalvariables.clicked3)
        {
            if (DF_subobj1.renderer.material.color.a > 0f)
            {
                float num = DF_subobj1.renderer.material.color.a - 0.02f;
                Color color = DF_subobj1.renderer.material.color;
                float a;
                color.a = a = num;
                DF_subobj1.renderer.material.color = color;
            }
            if (DF_subobj2.renderer.material.color.a > 0f)
            {
                float num2 = DF_subobj2.renderer.material.color.a - 0.02f;
                Color color2 = DF_subobj2.renderer.material.color;
                float a;
                color2.a = a = num2;
                DF_subobj2.renderer.material.color = color2;
            }
            if (DF_subobj3.renderer.material.color.a > 0f)
            {
                float num3 = DF_subobj3.renderer.material.color.a - 0.02f;
                Color color3 = DF_subobj3.renderer.material.color;
                float a;
                color3.a = a = num3;
                DF_subobj3.renderer.material.color = color3;
            }
            if (DF_subobj4.renderer.material.color.a > 0f)
            {
                float num4 = DF_subobj4.renderer.material.color.a - 0.02f;
                Color color4 = DF_subobj4.renderer.material.color;
                float a;
                color4.a = a = num4;
                DF_subobj4.renderer.material.color = color4;
            }
            if (DF_subobj5.renderer.material.color.a > 0f)
            {
                float num5 = DF_subobj5.renderer.material.color.a - 0.02f;
                Color color5 = DF_subobj5.renderer.material.color;
                float a;
                color5.a = a = num5;
                DF_subobj5.renderer.material.color = color5;
            }
            if (DF_subobj6.renderer.material.color.a > 0f)
            {
                float num6 = DF_subobj6.renderer.material.color.a - 0.02f;
                Color color6 = DF_subobj6.renderer.material.color;
                float a;
                color6.a = a = num6;
                DF_subobj6.renderer.material.color = color6;
            }
            if (DF_subobj7.renderer.material.color.a > 0f)
            {
                float num7 = DF_subobj7.renderer.material.color.a - 0.02f;
                Color color7 = DF_subobj7.renderer.material.color;
                float a;
                color7.a = a = num7;
                DF_subobj7.renderer.material.color = color7;
            }
            if (DF_subobj8.renderer.material.color.a > 0f)
            {
                float num8 = DF_subobj8.renderer.material.color.a - 0.02f;
                Color color8 = DF_subobj8.renderer.material.color;
                float a;
                color8.a = a = num8;
                DF_subobj8.renderer.material.color = color8;
            }
            renderer10.enabled = false;
            renderer11.enabled = false;
            renderer23.enabled = true;
            renderer24.enabled = true;
            globalvariables.clicked3 = false;
        }
    }

    /// <summary>
    /// Sets all eight children to full alpha in one go, without fading.
    /// </summary>
    public virtual void Main()
    {
        float a = 1f;
        Color color = DF_subobj1.renderer.material.color;
        float a2;
        color.a = a2 = a;
        DF_subobj1.renderer.material.color = color;
        float a3 = 1f;
        color = DF_subobj2.renderer.material.color;
        color.a = a2 = a3;
        DF_subobj2.renderer.material.color = color;
        float a4 = 1f;
        color = DF_subobj3.renderer.material.color;
        color.a = a2 = a4;
        DF_subobj3.renderer.material.color = color;
        float a5 = 1f;
        color = DF_subobj4.renderer.material.color;
        color.a = a2 = a5;
        DF_subobj4.renderer.material.color = color;
        float a6 = 1f;
        color = DF_subobj5.renderer.material.color;
        color.a = a2 = a6;
        DF_subobj5.renderer.material.color = color;
        float a7 = 1f;
        color = DF_subobj6.renderer.material.color;
        color.a = a2 = a7;
        DF_subobj6.renderer.material.color = color;
        float a8 = 1f;
        color = DF_subobj7.renderer.material.color;
        color.a = a2 = a8;
        DF_subobj7.renderer.material.color = color;
        float a9 = 1f;
        color = DF_subobj8.renderer.material.color;
        color.a = a2 = a9;
        DF_subobj8.renderer.material.color = color;
    }
}
