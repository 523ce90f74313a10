/*
 * Draws a menu header and drop-down list with Unity's immediate-mode GUI, styles both from assets
 * under Resources at Start, and loads the scene matching the chosen entry. A header press sets
 * globalvariables.editing, which keeps the list open and clears the Tomahawk help and resource
 * flags and the contact flag on every pass. Choosing an entry writes selectedItem and clears
 * editing. Update then compares selectedItem with the five entries of items and calls
 * Application.LoadLevel on a match.
 */
using System;
using UnityEngine;

[Serializable]
public class ComboBox_storage : MonoBehaviour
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

	public GameObject ObjectisMainCamera;

	public RaycastHit hit_button;

	public int layerMask_button;

	[NonSerialized]
	public static int guiDepth;

	public MyGUI_Tomahawk Guiscript;

	public void Start()
	{
		// Styles are created here rather than taken from the component, so any values set on it
		// are overwritten. The header font size is 20, and the entries use 17 with a separate
		// hover background.
		button_style1 = new GUIStyle();
		Font font = Resources.Load("tahoma", typeof(Font)) as Font;
		button_style1.font = font;
		Texture2D texture = (Texture2D)Resources.Load("button_back_main_new", typeof(Texture2D));
		button_style1.normal.background = texture;
		button_style1.fontSize = 20;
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
			if (GUI.RepeatButton(comboBox, selectedItem, button_style1))
			{
				selectedItem = "Menu";
				globalvariables.editing = true;
			}
			if (globalvariables.editing)
			{
				guiDepth = 1;
				// Touch_BG_button's shared depth is lowered to 0 while this menu's goes to 1. The
				// new guiDepth only reaches GUI.depth on the next OnGUI pass.
				Touch_BG_button.guiDepth = 0;
				globalvariables.Help_Tomahawk_but_clicked = false;
				globalvariables.Resource_Tomahawk_but_clicked = false;
				globalvariables.contact_but_clicked = false;
				int i = 0;
				for (int length = items.Length; i < length; i++)
				{
					// With the default box (2, 5, 330, 50), entries start at y 55 and step down by
					// 50, so entry 4 is at 255.
					if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * (float)i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
					{
						globalvariables.editing = false;
						guiDepth = 1;
						selectedItem = items[i];
						globalvariables.editing = false;
						Touch_BG_button.guiDepth = 0;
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
		// Reads exactly items[0] to items[4], matching the five-slot array from the constructor.
		if (selectedItem == items[0])
		{
			Application.LoadLevel("Standard_Drive");
		}
		if (selectedItem == items[1])
		{
			Application.LoadLevel("HighDensityDriveTray");
		}
		if (selectedItem == items[2])
		{
			Application.LoadLevel("HighlyAccelaratedFlash");
		}
		if (selectedItem == items[3])
		{
			Application.LoadLevel("Gizmo");
		}
		if (selectedItem == items[4])
		{
			Application.LoadLevel("Block_Module");
		}
	}

	public void Main()
	{
		globalvariables.targetRotation = 180;
	}

	public ComboBox_storage()
	{
		selectedItem = "Menu";
		items = new string[5];
		comboBox = new Rect(2f, 5f, 330f, 50f);
		rotationSpeed = 40f;
		MyBoxDownFinal = 1020f;
		MyBoxDownFinal_HD = 1020f;
		MySF_DefaultText = 1020;
		MyHD_DefaultText = 1020;
		layerMask_button = 131072;
	}

	static ComboBox_storage()
	{
		menuClicked = false;
		popClicked_SF = false;
		popClicked_HD = false;
		onSF_PopUpFlag = false;
		onHD_PopUpFlag = false;
		guiDepth = 0;
	}
}
