/*
 * Shows a menu header with Unity's immediate-mode GUI; pressing it opens a list of scene names,
 * and choosing an entry loads that scene. The selection is kept in selectedItem1, which the list
 * writes and Update reads every frame. The shared globalvariables.editing flag decides whether the
 * list is drawn.
 */
using System;
using UnityEngine;

[Serializable]
public class ComboBox_Std_Tray : MonoBehaviour
{
	public string selectedItem1;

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
		if (globalvariables.touchedIcon_SF || globalvariables.touchedIcon_HD || globalvariables.touchedIcon_power)
		{
			GUI.enabled = false;
			GUI.RepeatButton(comboBox, selectedItem1, button_style1);
			GUI.enabled = true;
		}
		else
		{
			if (GUI.RepeatButton(comboBox, selectedItem1, button_style1))
			{
				selectedItem1 = "MENU";
				globalvariables.editing = true;
			}
			if (globalvariables.editing)
			{
				// Opening the list sets this class's shared depth to 1 and
				// touchScreen_rotate.guiDepth to 0. The value here reaches GUI.depth only at the
				// start of the next OnGUI pass.
				guiDepth = 1;
				touchScreen_rotate.guiDepth = 0;
				int i = 0;
				for (int length = items.Length; i < length; i++)
				{
					if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * (float)i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
					{
						globalvariables.editing = false;
						guiDepth = 1;
						selectedItem1 = items[i];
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
		// Logs the current selection on every frame, before the comparisons.
		print("selectedItem1 :" + selectedItem1);
		// Indexes items[0] to items[5], which fits the constructor's six-slot array. Null entries
		// in that array never equal a non-null selectedItem1.
		if (selectedItem1 == items[0])
		{
			Application.LoadLevel("3-5StandardDrive");
		}
		if (selectedItem1 == items[1])
		{
			Application.LoadLevel("HighlyAccelaratedFlash");
		}
		if (selectedItem1 == items[2])
		{
			Application.LoadLevel("HighDensityDriveTray");
		}
		if (selectedItem1 == items[3])
		{
			Application.LoadLevel("SMU");
		}
		if (selectedItem1 == items[4])
		{
			Application.LoadLevel("Gizmo");
		}
		if (selectedItem1 == items[5])
		{
			Application.LoadLevel("Block_Module");
		}
	}

	public void Main()
	{
		globalvariables.targetRotation = 180;
	}

	public ComboBox_Std_Tray()
	{
		// The leading space keeps this initial label different from the "MENU" text that a header
		// press assigns.
		selectedItem1 = " MENU";
		items = new string[6];
		comboBox = new Rect(2f, 5f, 200f, 30f);
		rotationSpeed = 40f;
		MyBoxDownFinal = 1020f;
		MyBoxDownFinal_HD = 1020f;
		MySF_DefaultText = 1020;
		MyHD_DefaultText = 1020;
		layerMask_button = 131072;
	}

	static ComboBox_Std_Tray()
	{
		menuClicked = false;
		popClicked_SF = false;
		popClicked_HD = false;
		onSF_PopUpFlag = false;
		onHD_PopUpFlag = false;
		guiDepth = 0;
	}
}
