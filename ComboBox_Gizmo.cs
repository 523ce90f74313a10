/*
 * Draws the header and drop-down list of a scene-switching menu with Unity's immediate-mode GUI,
 * building its two button styles from Resources at Start. A header press sets
 * globalvariables.editing, and while that flag is true the list is drawn and several help and
 * contact flags in globalvariables are cleared on each pass. Choosing an entry stores it in
 * selectedItem. Update then loads the matching scene and calls home_buttonClicked on five icon
 * components found on ObjectisMainCamera.
 */
using System;
using UnityEngine;

[Serializable]
public class ComboBox_Gizmo : MonoBehaviour
{
	public string selectedItem;

	public string[] items;

	public Rect comboBox;

	public GUIStyle button_style1;

	public GUIStyle button_style2;

	public float rotationSpeed;

	public GameObject rotateDF_Cont;

	public int count;

	[NonSerialized]
	public static bool menuClicked;

	public float MyBoxDownFinal;

	public float MyBoxDownFinal_HD;

	public int MySF_DefaultText;

	public int MyHD_DefaultText;

	[NonSerialized]
	public static bool popClicked_SF;

	[NonSerialized]
	public static bool popClicked_HD;

	[NonSerialized]
	public static bool onSF_PopUpFlag;

	[NonSerialized]
	public static bool onHD_PopUpFlag;

	public Transform target_LookAt;

	/// <summary>
	/// Must carry all five icon components that Update looks up. GetComponent yields null for a
	/// missing one, and the call that follows would then throw.
	/// </summary>
	public GameObject ObjectisMainCamera;

	public RaycastHit hit_button;

	public int layerMask_button;

	[NonSerialized]
	public static int guiDepth;

	public MyGui Guiscript;

	public void Start()
	{
		// Builds both styles in code, replacing whatever styles were set on the component:
		// button_style1 for the header (bold, size 17) and button_style2 for the list entries,
		// with a separate hover background. Resources.Load returns null for a missing asset, which
		// leaves that font or background unset.
		button_style1 = new GUIStyle();
		Font font = Resources.Load("tahoma", typeof(Font)) as Font;
		button_style1.font = font;
		Texture2D texture = (Texture2D)Resources.Load("button_back_main_new", typeof(Texture2D));
		button_style1.normal.background = texture;
		button_style1.fontSize = 17;
		button_style1.alignment = TextAnchor.MiddleCenter;
		button_style1.fontStyle = FontStyle.Bold;
		button_style2 = new GUIStyle();
		Font font2 = Resources.Load("Helvetica 65 Medium", typeof(Font)) as Font;
		button_style2.font = font2;
		Texture2D texture2 = (Texture2D)Resources.Load("button_back_new", typeof(Texture2D));
		button_style2.normal.background = texture2;
		Texture2D texture3 = (Texture2D)Resources.Load("button_back_rollover_new", typeof(Texture2D));
		button_style2.hover.background = texture3;
		button_style2.fontSize = 17;
		button_style2.alignment = TextAnchor.MiddleCenter;
		button_style2.fontStyle = FontStyle.Normal;
	}

	public void OnGUI()
	{
		// Lower GUI.depth values are drawn on top. guiDepth starts at 0 and becomes 1 once the
		// list opens, and a change made later in a pass only takes effect here on the next pass.
		GUI.depth = guiDepth;
		Rect position = new Rect(0f, 250f, 500f, 70f);
		if (globalvariables.touchedIcon_SF || globalvariables.touchedIcon_HD || globalvariables.touchedIcon_power)
		{
			GUI.enabled = false;
			GUI.RepeatButton(comboBox, selectedItem, button_style1);
			GUI.enabled = true;
		}
		else
		{
			// RepeatButton reports true on every frame the header is held, so this label and the
			// editing flag are set again on each frame of one press.
			if (GUI.RepeatButton(comboBox, selectedItem, button_style1))
			{
				selectedItem = "File Module";
				globalvariables.editing = true;
			}
			if (globalvariables.editing)
			{
				guiDepth = 1;
				touchScreen_rotate_Gizmo.guiDepth = 0;
				// These three flags are cleared on every pass while the list is open, so any help,
				// resource or contact state is dropped as soon as the menu is shown.
				globalvariables.Help_Gizmo_but_clicked = false;
				globalvariables.Resource_Gizmo_but_clicked = false;
				globalvariables.contact_but_clicked = false;
				int i = 0;
				for (int length = items.Length; i < length; i++)
				{
					// Entries stack below the header at y = comboBox.y + comboBox.height * (i +
					// 1). With the default box (2, 5, 256, 32), entry 0 is at y 37, entry 1 at 69
					// and entry 3 at 133.
					if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * (float)i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
					{
						globalvariables.editing = false;
						guiDepth = 1;
						selectedItem = items[i];
						globalvariables.editing = false;
						touchScreen_rotate_Gizmo.guiDepth = 0;
					}
				}
			}
		}
	}

	public void enableSF_txt()
	{
		if (!Guiscript.enabled)
		{
			Guiscript.enabled = true;
		}
	}

	public void enableHD_txt()
	{
		if (!Guiscript.enabled)
		{
			Guiscript.enabled = true;
		}
	}

	public void disableSF_txt()
	{
		if (Guiscript.enabled)
		{
			Guiscript.enabled = false;
		}
	}

	public void disableHD_txt()
	{
		if (Guiscript.enabled)
		{
			Guiscript.enabled = false;
		}
	}

	public void Update()
	{
		// Reads items[0] to items[3], so the array set on the component needs at least four
		// entries. Each branch requests the scene and then calls home_buttonClicked on the five
		// icon components in the same frame.
		if (selectedItem == items[0])
		{
			Application.LoadLevel("Standard_Drive");
			((scriptIcon_on_GizmoBlackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).home_buttonClicked();
			((ScriptIcon_on_GizmoFan)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoFan))).home_buttonClicked();
			((ScriptIcon_on_GizmoNewDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))).home_buttonClicked();
			((scriptIcon_on_GizmoBackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBackDrive))).home_buttonClicked();
			((scriptIcon_on_TopMotherB)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TopMotherB))).home_buttonClicked();
		}
		if (selectedItem == items[1])
		{
			Application.LoadLevel("HighlyAccelaratedFlash");
			((scriptIcon_on_GizmoBlackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).home_buttonClicked();
			((ScriptIcon_on_GizmoFan)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoFan))).home_buttonClicked();
			((ScriptIcon_on_GizmoNewDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))).home_buttonClicked();
			((scriptIcon_on_GizmoBackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBackDrive))).home_buttonClicked();
			((scriptIcon_on_TopMotherB)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TopMotherB))).home_buttonClicked();
		}
		if (selectedItem == items[2])
		{
			Application.LoadLevel("HighDensityDriveTray");
			((scriptIcon_on_GizmoBlackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).home_buttonClicked();
			((ScriptIcon_on_GizmoFan)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoFan))).home_buttonClicked();
			((ScriptIcon_on_GizmoNewDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))).home_buttonClicked();
			((scriptIcon_on_GizmoBackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBackDrive))).home_buttonClicked();
			((scriptIcon_on_TopMotherB)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TopMotherB))).home_buttonClicked();
		}
		if (selectedItem == items[3])
		{
			Application.LoadLevel("Block_Module");
			((scriptIcon_on_GizmoBlackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).home_buttonClicked();
			((ScriptIcon_on_GizmoFan)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoFan))).home_buttonClicked();
			((ScriptIcon_on_GizmoNewDrive)ObjectisMainCamera.GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))).home_buttonClicked();
			((scriptIcon_on_GizmoBackDrive)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_GizmoBackDrive))).home_buttonClicked();
			((scriptIcon_on_TopMotherB)ObjectisMainCamera.GetComponent(typeof(scriptIcon_on_TopMotherB))).home_buttonClicked();
		}
	}

	public void Main()
	{
		globalvariables.targetRotation = 180;
	}

	public ComboBox_Gizmo()
	{
		selectedItem = "File Module";
		items = new string[3];
		comboBox = new Rect(2f, 5f, 256f, 32f);
		rotationSpeed = 40f;
		MyBoxDownFinal = 1020f;
		MyBoxDownFinal_HD = 1020f;
		MySF_DefaultText = 1020;
		MyHD_DefaultText = 1020;
		layerMask_button = 131072;
	}

	static ComboBox_Gizmo()
	{
		menuClicked = false;
		popClicked_SF = false;
		popClicked_HD = false;
		onSF_PopUpFlag = false;
		onHD_PopUpFlag = false;
		guiDepth = 0;
	}
}
