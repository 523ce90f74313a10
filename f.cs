/*
 * Draws a product drop-down with Unity's immediate-mode GUI and loads a scene once an entry is
 * picked. The header press sets globalvariables.editing so the list of items is drawn under it. An
 * entry press writes selectedItem and clears editing, and Update loads the scene that matches the
 * entry's index.
 */
using System;
using UnityEngine;

[Serializable]
public class f : MonoBehaviour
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
		// The list is skipped entirely while any icon flag is set, even if editing stayed true
		// from before; the header is still drawn but is inactive.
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
					// Entry i's top is comboBox.y + comboBox.height * (i + 1). With a 30-high box,
					// entries step down 30 units at a time below the header.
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
		// Indexes up to items[5], so the array on the component must hold six or more strings to
		// avoid an index exception.
		if (selectedItem == items[0])
		{
			Application.LoadLevel("Standard_Drive");
		}
		if (selectedItem == items[1])
		{
			Application.LoadLevel("HighlyAccelaratedFlash");
		}
		if (selectedItem == items[2])
		{
			Application.LoadLevel("HighDensityDriveTray");
		}
		if (selectedItem == items[3])
		{
			Application.LoadLevel("SMU");
		}
		if (selectedItem == items[4])
		{
			Application.LoadLevel("Gizmo");
		}
		if (selectedItem == items[5])
		{
			Application.LoadLevel("Block Module");
		}
	}

	public void Main()
	{
		globalvariables.targetRotation = 180;
	}

	public f()
	{
		selectedItem = " Select Product";
		items = new string[3];
		// Starts the box at the screen's width and height as measured when the component is
		// constructed. A value stored on the component replaces this default.
		comboBox = new Rect(Screen.width, Screen.height, 200f, 30f);
		rotationSpeed = 40f;
		MyBoxDownFinal = 1020f;
		MyBoxDownFinal_HD = 1020f;
		MySF_DefaultText = 1020;
		MyHD_DefaultText = 1020;
		layerMask_button = 131072;
	}

	static f()
	{
		menuClicked = false;
		popClicked_SF = false;
		popClicked_HD = false;
		onSF_PopUpFlag = false;
		onHD_PopUpFlag = false;
		guiDepth = 0;
	}
}
