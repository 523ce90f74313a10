/*
 * Draws a drop-down product menu with Unity's immediate-mode GUI and, once an entry is chosen,
 * loads another scene and resets icon scripts. Start builds both button styles from Resources
 * assets. OnGUI draws the header from selectedItem, and holding it raises the shared
 * globalvariables.editing flag that makes the entries appear. Holding an entry stores its text in
 * selectedItem. The next Update matches that text against items by index, requests the scene load,
 * and calls home_buttonClicked on three components of ObjectisMainCamera. Drawing depth is
 * exchanged with touchScreen_Rotate_Tomahawk through static fields.
 */
using System;
using UnityEngine;

[Serializable]
public class comboBox_highlyAccelearated : MonoBehaviour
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
    public MyGUI_Tomahawk Guiscript;

    /// <summary>
    /// Defaults are replaced by serialized Inspector values. The header sits at (2, 5) and is 330
    /// by 50, and its initial label matches the label OnGUI restores when the header is pressed.
    /// </summary>
    public comboBox_highlyAccelearated ()
	{
        selectedItem = "Accelerated Flash Drive Tray";
        items = new string[3];
        comboBox = new Rect(2, 5, 330, 50);
        rotationSpeed = 40;
        MyBoxDownFinal = 1020;
        MyBoxDownFinal_HD = 1020;
        MySF_DefaultText = 1020;
        MyHD_DefaultText = 1020;
    }

    static comboBox_highlyAccelearated()
	{
    }

	/// <summary>
	/// Builds both styles in code, replacing any styles set in the Inspector. button_style1 is the
	/// bold header with a single background. button_style2 is used for list entries and gets a
	/// separate hover background.
	/// </summary>
	public virtual void Start()
	{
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
        GUI.depth = guiDepth;
        Rect areaofComboMenu = new Rect(0, 250, 500, 70);
        if (globalvariables.touchedIcon_SF || globalvariables.touchedIcon_HD || globalvariables.touchedIcon_power)
        {
            GUI.enabled = false;
            GUI.RepeatButton(comboBox, selectedItem, button_style1);
            GUI.enabled = true;
        }
        else
        {
            // RepeatButton returns true on every frame the pointer is held, so the label reset and
            // the editing flag are rewritten on each frame of the press.
            if (GUI.RepeatButton(comboBox, selectedItem, button_style1))
            {
                selectedItem = "Accelerated Flash Drive Tray";
                globalvariables.editing = true;
            }
            // While the list is open, the shared help, resource and contact click flags are
            // cleared on every pass. This menu moves to depth 1, which draws behind depth 0
            // because Unity draws lower depths on top.
            if (globalvariables.editing)
{
                guiDepth = 1;
                touchScreen_Rotate_Tomahawk.guiDepth = 0;
                globalvariables.Help_Tomahawk_but_clicked = false;
                globalvariables.Resource_Tomahawk_but_clicked = false;
                globalvariables.contact_but_clicked = false;
                for (int i = 0; i < items.Length; i++)
                {
                    // Entry i is placed at comboBox.y + height × (i + 1). With the default (2, 5,
                    // 330, 50), entries 0, 1 and 2 start at y 55, 105 and 155.
                    if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
                    {
                        globalvariables.editing = false;
                        guiDepth = 1;
                        selectedItem = items[i];
                        globalvariables.editing = false;
                        touchScreen_Rotate_Tomahawk.guiDepth = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// All four toggles act on the same Guiscript; the SF and HD pairs have identical bodies. Each
    /// one writes enabled only when it differs from the wanted state.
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

    public virtual void Update()
    {
        // In the same Update, after the scene load is requested, home_buttonClicked runs on each
        // of the three icon components found on ObjectisMainCamera. GetComponent looks them up
        // anew on every call.
        if (selectedItem == items[0])
{
            Application.LoadLevel("Standard_Drive");
            ((scriptIcon_On_SSDdrive) ObjectisMainCamera.GetComponent(typeof(scriptIcon_On_SSDdrive))).home_buttonClicked();
            ((ScriptIcon_on_SSD_ENC) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_SSD_ENC))).home_buttonClicked();
            ((ScriptIcon_on_SSD_powersupply) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_SSD_powersupply))).home_buttonClicked();

        }

        if (selectedItem == items[1])
{
            Application.LoadLevel("HighDensityDriveTray");
            ((scriptIcon_On_SSDdrive) ObjectisMainCamera.GetComponent(typeof(scriptIcon_On_SSDdrive))).home_buttonClicked();
            ((ScriptIcon_on_SSD_ENC) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_SSD_ENC))).home_buttonClicked();
            ((ScriptIcon_on_SSD_powersupply) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_SSD_powersupply))).home_buttonClicked();
        }

        if (selectedItem == items[2])
{
            Application.LoadLevel("Gizmo");
            ((scriptIcon_On_SSDdrive) ObjectisMainCamera.GetComponent(typeof(scriptIcon_On_SSDdrive))).home_buttonClicked();
            ((ScriptIcon_on_SSD_ENC) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_SSD_ENC))).home_buttonClicked();
            ((ScriptIcon_on_SSD_powersupply) ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_SSD_powersupply))).home_buttonClicked();        }
            // The checks are separate ifs, so every index whose text equals selectedItem triggers
            // its own load and reset calls. selectedItem is not cleared after a match, so these
            // calls repeat on later frames while it still matches.
            if (selectedItem == items[3])
            {
                Application.LoadLevel("Block_Module");
                ((scriptIcon_On_SSDdrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_On_SSDdrive))).home_buttonClicked();
                ((ScriptIcon_on_SSD_ENC)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_SSD_ENC))).home_buttonClicked();
                ((ScriptIcon_on_SSD_powersupply)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_SSD_powersupply))).home_buttonClicked();
        }
    }
    
    /// <summary>
    /// Writes 180 into the shared globalvariables.targetRotation, where any script reading that
    /// value sees the change.
    /// </summary>
    public virtual void Main()
{
    globalvariables.targetRotation = 180;
}
}
