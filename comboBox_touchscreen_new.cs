/*
 * Draws a drop-down product menu with Unity's immediate-mode GUI and switches to another scene
 * when an entry is chosen. Start builds the header and entry button styles from Resources assets.
 * OnGUI draws the header from selectedItem, and holding it sets the shared globalvariables.editing
 * flag so that the entries are drawn below it. Holding an entry stores its text in selectedItem.
 * On the next Update, that text is matched against items by index, the matching scene load is
 * requested, and home_buttonClicked is called on seven icon components of ObjectisMainCamera. The
 * static guiDepth is traded with touchScreen_rotate to decide which GUI draws on top.
 */
using System;
using UnityEngine;

[Serializable]
public class comboBox_touchscreen_new : MonoBehaviour
{
    public string selectedItem;
    public string[] items;
    public Rect comboBox;
    public GUIStyle button_style1, button_style2;
    public float rotationSpeed;
    public GameObject rotateDF_Cont;
    public int count;
    [NonSerialized] public static bool menuClicked;
    public float MyBoxDownFinal,MyBoxDownFinal_HD;
    public int MySF_DefaultText,MyHD_DefaultText;
    [NonSerialized] public static bool popClicked_SF, popClicked_HD;
    [NonSerialized] public static bool onSF_PopUpFlag, onHD_PopUpFlag;
    public Transform target_LookAt;
    public GameObject ObjectisMainCamera;
    public RaycastHit hit_button;
    public int layerMask_button = 131072;
    [NonSerialized] public static int guiDepth;
    public MyGui Guiscript;

    /// <summary>
    /// Serialized Inspector values replace these defaults. The header starts at (2, 5), 330 by 50,
    /// labelled with the same text OnGUI restores when the header is pressed.
    /// </summary>
    public comboBox_touchscreen_new()
{
        selectedItem = "Block Module";
        items = new string[3];
        comboBox = new Rect(2, 5, 330, 50);
        rotationSpeed = 40;

        MyBoxDownFinal = 1020;
        MyBoxDownFinal_HD = 1020;
        MySF_DefaultText = 1020;
        MyHD_DefaultText = 1020;
    }

    static comboBox_touchscreen_new()
{
    }

    // Use this for initialization
    public virtual void Start()
	{
		// Creating both styles here discards any styles assigned in the Inspector. The header uses
		// a bold face on one background, and entries get a separate hover background so the entry
		// under the pointer changes look.
		button_style1 = new GUIStyle();
		Font tahomaFont = (Font)Resources.Load("tahoma",typeof(Font));
		button_style1.font = tahomaFont;
		Texture2D button_back_MainButton = (Texture2D)Resources.Load("button_back_main_new",typeof(Texture2D));
		button_style1.normal.background = button_back_MainButton;
		button_style1.fontSize = 17;
		button_style1.alignment = TextAnchor.MiddleCenter;
		button_style1.fontStyle = FontStyle.Bold;
		
		
		
		button_style2 = new GUIStyle();
		Font Helvetica65Medium = (Font)Resources.Load("Helvetica 65 Medium",typeof(Font));
		button_style2.font = Helvetica65Medium;
		
		Texture2D button_back_SubButtons = (Texture2D)Resources.Load("button_back_new",typeof(Texture2D));
		button_style2.normal.background = button_back_SubButtons;
		Texture2D button_back_SubButtons_hover = (Texture2D)Resources.Load("button_back_rollover_new",typeof(Texture2D));
		button_style2.hover.background = button_back_SubButtons_hover;
		button_style2.fontSize = 17;
		button_style2.alignment = TextAnchor.MiddleCenter;
		button_style2.fontStyle = FontStyle.Normal;
		
		
	}

    public virtual void OnGUI()
    {
        // guiDepth is static, so every instance of this menu draws at the same depth, and other
        // scripts can change it between frames.
        GUI.depth = guiDepth;
        Rect areaofComboMenu = new Rect(0, 250, 500, 70);
        // Any touched-icon flag locks the menu: the header is drawn disabled and the list is
        // skipped, even if editing is still true. GUI.enabled is reset straight after so later
        // controls are not left disabled.
        if (globalvariables.touchedIcon_SF || globalvariables.touchedIcon_HD || globalvariables.touchedIcon_power)
        {
            GUI.enabled = false;
            GUI.RepeatButton(comboBox, selectedItem, button_style1);
            GUI.enabled = true;
        }
        else
        {
            // RepeatButton is true on every frame the press lasts, so the label reset and editing
            // flag are rewritten on each frame, not only once.
            if (GUI.RepeatButton(comboBox, selectedItem, button_style1))
            {
                selectedItem = "Block Module";
                globalvariables.editing = true;
            }
            // Opening the list clears the shared help, resource and contact click flags on every
            // pass. It also drops this menu to depth 1, which draws behind depth 0 because Unity
            // draws lower depths on top.
            if (globalvariables.editing)
{
                guiDepth = 1;
                touchScreen_rotate.guiDepth = 0;
                globalvariables.Help_BlkModule_but_clicked = false;
                globalvariables.Resource_BlkModule_but_clicked = false;
                globalvariables.contact_but_clicked = false;
                for (int i = 0; i < items.Length; i++)
                {
                    // Entry i is placed at comboBox.y + height × (i + 1). With (2, 5, 330, 50),
                    // entries 0 to 2 begin at y 55, 105 and 155.
                    if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
                    {
                        // editing is cleared both before and after the assignment. Either write
                        // alone closes the list from the next OnGUI pass, and selectedItem then
                        // holds the entry text that Update acts on.
                        globalvariables.editing = false;
                        guiDepth = 1;
                        selectedItem = items[i];
                        globalvariables.editing = false;
                        touchScreen_rotate.guiDepth = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The SF and HD toggles share identical bodies and act on one Guiscript. Enabled is changed
    /// only when it differs from the wanted state.
    /// </summary>
    public virtual void enableSF_txt()
    {
        if (Guiscript.enabled == false)
        {
            Guiscript.enabled = true;
        }
    }

    public virtual void enableHD_txt()
    {
        if (Guiscript.enabled == false)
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
        if (Guiscript.enabled )
        {
            Guiscript.enabled = false;
        }
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // Each matching branch requests its scene load and then, within the same Update, calls
        // home_buttonClicked on the seven icon components looked up on ObjectisMainCamera.
        // selectedItem is kept, so a match repeats on later frames.
        if (selectedItem == items[0])
{
            Application.LoadLevel("Standard_Drive");
            ((scriptIcon_on_ONE) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_ONE))).home_buttonClicked();
            ((ScriptIcon_on_TopFanBoard) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).home_buttonClicked();
            ((ScriptIcon_on_Processor_blade) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Processor_blade))).home_buttonClicked();
            ((ScriptIcon_on_FOUR) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_FOUR))).home_buttonClicked();
            ((scriptIcon_on_THREE) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_THREE))).home_buttonClicked();
            ((scriptIcon_on_TWO) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TWO))).home_buttonClicked();
            ((scriptIcon_on_powerUnit) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_powerUnit))).home_buttonClicked();
        }

        // Index 1 follows the same pattern as index 0, calling the same seven home_buttonClicked
        // methods after a different scene load.
        if (selectedItem == items[1])
{
            Application.LoadLevel("HighlyAccelaratedFlash");
            ((scriptIcon_on_ONE) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_ONE))).home_buttonClicked();
            ((ScriptIcon_on_TopFanBoard) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).home_buttonClicked();
            ((ScriptIcon_on_Processor_blade) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Processor_blade))).home_buttonClicked();
            ((ScriptIcon_on_FOUR) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_FOUR))).home_buttonClicked();
            ((scriptIcon_on_THREE) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_THREE))).home_buttonClicked();
            ((scriptIcon_on_TWO) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TWO))).home_buttonClicked();
            ((scriptIcon_on_powerUnit) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_powerUnit))).home_buttonClicked();
        }

        if (selectedItem == items[2])
{
            Application.LoadLevel("HighDensityDriveTray");
            ((scriptIcon_on_ONE) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_ONE))).home_buttonClicked();
            ((ScriptIcon_on_TopFanBoard) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).home_buttonClicked();
            ((ScriptIcon_on_Processor_blade) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Processor_blade))).home_buttonClicked();
            ((ScriptIcon_on_FOUR) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_FOUR))).home_buttonClicked();
            ((scriptIcon_on_THREE) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_THREE))).home_buttonClicked();
            ((scriptIcon_on_TWO) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TWO))).home_buttonClicked();
            ((scriptIcon_on_powerUnit) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_powerUnit))).home_buttonClicked();

        }

        // The branches are independent ifs, so duplicate texts in items would run several loads
        // and resets in one Update.
        if (selectedItem == items[3])
{
            Application.LoadLevel("Gizmo");
            ((scriptIcon_on_ONE) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_ONE))).home_buttonClicked();
            ((ScriptIcon_on_TopFanBoard) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).home_buttonClicked();
            ((ScriptIcon_on_Processor_blade) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_Processor_blade))).home_buttonClicked();
            ((ScriptIcon_on_FOUR) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_FOUR))).home_buttonClicked();
            ((scriptIcon_on_THREE) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_THREE))).home_buttonClicked();
            ((scriptIcon_on_TWO) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TWO))).home_buttonClicked();
            ((scriptIcon_on_powerUnit) ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_powerUnit))).home_buttonClicked();
        }
    }
    
    /// <summary>
    /// Sets the shared globalvariables.targetRotation to 180, visible to any script that reads it.
    /// </summary>
    public virtual void Main()
{
    globalvariables.targetRotation = 180;
}
}
