/*
 * Draws a drop-down product menu with Unity's immediate-mode GUI and turns the chosen entry into a
 * scene load. Pressing the header button sets the shared globalvariables.editing flag, which makes
 * later GUI passes draw one button per entry of items beneath it. Picking an entry copies its text
 * into selectedItem and clears the flag. Update compares selectedItem with items every frame and
 * calls Application.LoadLevel for the index that matches.
 */
using System;
using UnityEngine;

[Serializable]
public class ComboBox_BlockModule : MonoBehaviour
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

	public RaycastHit hit_button;

	public int layerMask_button;

	[NonSerialized]
	public static int guiDepth;

	public MyGui Guiscript;

	public void Start()
	{
	}

	public void OnGUI()
	{
		GUI.depth = guiDepth;
		Rect rect = new Rect(0f, 250f, 500f, 70f);
		// While any of these icon flags is set, the header is drawn with GUI.enabled off so it
		// cannot be pressed, and no list is drawn. GUI.enabled is switched back on so controls
		// drawn after it stay active.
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
				selectedItem = "Select Product";
				globalvariables.editing = true;
			}
			if (globalvariables.editing)
			{
				guiDepth = 1;
				touchScreen_rotate.guiDepth = 0;
				int i = 0;
				for (int length = items.Length; i < length; i++)
				{
					// Each entry sits one header height further down: y = comboBox.y +
					// comboBox.height * (i + 1). With a 50-high box at y 0, entry 0 is at 50 and
					// entry 1 at 100.
					if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * (float)i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
					{
						guiDepth = 1;
						selectedItem = items[i];
						globalvariables.editing = false;
						touchScreen_rotate.guiDepth = 0;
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
		// Reads items[0] to items[5], so the array assigned on the component needs at least six
		// entries for this method to run without an index exception.
		if (selectedItem == items[0])
		{
			Application.LoadLevel("3-5StandardDrive");
		}
		if (selectedItem == items[1])
		{
			Application.LoadLevel("Standard_Drive");
		}
		if (selectedItem == items[2])
		{
			Application.LoadLevel("HighlyAccelaratedFlash");
		}
		if (selectedItem == items[3])
		{
			Application.LoadLevel("HighDensityDriveTray");
		}
		if (selectedItem == items[4])
		{
			Application.LoadLevel("SMU");
		}
		if (selectedItem == items[5])
		{
			Application.LoadLevel(1);
			MonoBehaviour.print("HELLO");
		}
	}

	public void Main()
	{
		globalvariables.targetRotation = 180;
	}

	public ComboBox_BlockModule()
	{
		selectedItem = " Select Product";
		items = new string[3];
		comboBox = new Rect(Screen.width, Screen.height, 250f, 50f);
		rotationSpeed = 40f;
		MyBoxDownFinal = 1020f;
		MyBoxDownFinal_HD = 1020f;
		MySF_DefaultText = 1020;
		MyHD_DefaultText = 1020;
		layerMask_button = 131072;
	}

	static ComboBox_BlockModule()
	{
		menuClicked = false;
		popClicked_SF = false;
		popClicked_HD = false;
		onSF_PopUpFlag = false;
		onHD_PopUpFlag = false;
		guiDepth = 0;
	}
}
