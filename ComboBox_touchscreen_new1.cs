/*
 * Shows a styled dropdown of tray names and switches the scene to the one matching the current
 * selection. Start builds both GUIStyles from Resources, so it must run before they are drawn.
 * OnGUI draws the main button, which is greyed out while globalvariables.DriveClicked is set,
 * tracks whether the list is open in globalvariables.editing, and writes the chosen name into
 * selectedItem. Update reads selectedItem each frame, calls LoadLevel for the mapped scene and
 * then runs the home-button handlers of three components on ObjectisMainCamera. guiDepth is
 * static, so every instance shares the same drawing order.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class ComboBox_touchscreen_new1 : MonoBehaviour
{
	public string selectedItem = "Standard Drive Tray";
	public string[] items = new string[] { "Standard Drive Tray", "High Drive Tray", "Double-Sided High Drive Tray" };
	public Rect comboBox = new Rect(2, 5, 330, 50);
	public GUIStyle button_style1;
	public GUIStyle button_style2;
	public float rotationSpeed = 40;
	public GameObject rotateDF_Cont;
	public int count;
	public static bool menuClicked;
	public float MyBoxDownFinal = 1020.0f;
	public float MyBoxDownFinal_HD = 1020.0f;
	public int MySF_DefaultText = 1020;
	public int MyHD_DefaultText = 1020;
	public static bool popClicked_SF;
	public static bool popClicked_HD;
	public static bool onSF_PopUpFlag;
	public static bool onHD_PopUpFlag;
	
	
	//Create a transform to look at
	public Transform target_LookAt;
	//Create a game object
	public GameObject ObjectisMainCamera;
	// Create hit object variable 
	public RaycastHit hit_button;
	/// <summary>
	/// As a bitmask, 131072 is 1 &lt;&lt; 17, selecting only layer 17.
	/// </summary>
	public int layerMask_button = 131072;
	//Create int for GUI depth
	public static int guiDepth;
	public MyGui Guiscript;
	public virtual void Start()
	{
		// Both styles are replaced here, so any style assigned to the component in the Inspector
		// is discarded.
		button_style1 = new GUIStyle();
		Font ArialFont = (Font)Resources.Load("tahoma", typeof(Font));
		button_style1.font = ArialFont;
		Texture2D dropdown_button = (Texture2D)Resources.Load("button_back_main_new", typeof(Texture2D));
		button_style1.normal.background = dropdown_button;
		button_style1.fontSize = 17;
		button_style1.alignment = TextAnchor.MiddleCenter;
		button_style1.fontStyle = FontStyle.Bold;
		
		
		button_style2 = new GUIStyle();
		Font ArialFont2 = (Font)Resources.Load("tahoma", typeof(Font));
		button_style2.font = ArialFont2;
		Texture2D dropdown_list = (Texture2D)Resources.Load("button_back_new", typeof(Texture2D));
		button_style2.normal.background = dropdown_list;
		// Only the list style gets a hover texture, so list entries highlight under the pointer
		// while the main button does not.
		Texture2D dropdown_list_rollover = (Texture2D)Resources.Load("button_back_rollover_new", typeof(Texture2D));
		button_style2.hover.background = dropdown_list_rollover;
		button_style2.fontSize = 17;
		button_style2.alignment = TextAnchor.MiddleCenter;
		button_style2.fontStyle = FontStyle.Normal;
	}
	public virtual void OnGUI()
	{
		//Creating GUI for combobox
		GUI.depth = guiDepth;
		Rect rect = new Rect(0, 250, 500, 70);
		if (globalvariables.DriveClicked)
		{
			// The main button is still drawn so it stays visible, but with GUI.enabled off it
			// cannot be pressed; re-enabling right after keeps later controls in this pass usable.
			GUI.enabled = false;
			GUI.RepeatButton(comboBox, selectedItem, button_style1);
			GUI.enabled = true;
		}
		else
		{
			
			if (GUI.RepeatButton(comboBox, selectedItem, button_style1))
			{
				selectedItem = "Standard Drive Tray";
				globalvariables.editing = true;
			}
			if (globalvariables.editing)
			{
				
				// While the list is open, this script's depth becomes 1 and
				// touchscreen_rotate_Std_Drive's becomes 0, and the help, resource and contact
				// flags are cleared on every GUI pass.
				guiDepth = 1;
				
				touchscreen_rotate_Std_Drive.guiDepth = 0;
				globalvariables.Help_but_clicked = false;
				globalvariables.Resource_but_clicked = false;
				globalvariables.contact_but_clicked = false;
				for (int i = 0; i < Extensions.get_length(items); i++)
				{
					// Entry i is placed (i + 1) button heights below the main button: with y 5 and
					// height 50, the entries start at 55, 105 and 155.
					if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style2))
					{
						
						guiDepth = 1;
						
						selectedItem = items[i];
						// Clearing editing closes the list; the new selectedItem is acted on by
						// the next Update.
						globalvariables.editing = false;
						touchscreen_rotate_Std_Drive.guiDepth = 0;
					}
				}
			}
		}
	}
	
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
	
	public virtual void Update()
	{
		// Each selection maps to one scene name. The three home-button calls that follow use
		// GetComponent results, so a component missing from ObjectisMainCamera throws a
		// NullReferenceException when its method is called.
		if (selectedItem == items[0])
		{
			Application.LoadLevel("HighlyAccelaratedFlash");
			((scriptOnIcon_for_windows) ObjectisMainCamera.GetComponent(typeof(scriptOnIcon_for_windows))).home_buttonClicked();
			((ScriptOnIcon_ENC_for_Windows) ObjectisMainCamera.GetComponent(typeof(ScriptOnIcon_ENC_for_Windows))).home_buttonClicked_ENC();
			((ScriptOnIcons_Power_for_windows) ObjectisMainCamera.GetComponent(typeof(ScriptOnIcons_Power_for_windows))).home_buttonClicked_power();
		}
		if (selectedItem == items[1])
		{
			Application.LoadLevel("HighDensityDriveTray");
			((scriptOnIcon_for_windows) ObjectisMainCamera.GetComponent(typeof(scriptOnIcon_for_windows))).home_buttonClicked();
			((ScriptOnIcon_ENC_for_Windows) ObjectisMainCamera.GetComponent(typeof(ScriptOnIcon_ENC_for_Windows))).home_buttonClicked_ENC();
			((ScriptOnIcons_Power_for_windows) ObjectisMainCamera.GetComponent(typeof(ScriptOnIcons_Power_for_windows))).home_buttonClicked_power();
		}
		if (selectedItem == items[2])
		{
			Application.LoadLevel("Gizmo");
			((scriptOnIcon_for_windows) ObjectisMainCamera.GetComponent(typeof(scriptOnIcon_for_windows))).home_buttonClicked();
			((ScriptOnIcon_ENC_for_Windows) ObjectisMainCamera.GetComponent(typeof(ScriptOnIcon_ENC_for_Windows))).home_buttonClicked_ENC();
			((ScriptOnIcons_Power_for_windows) ObjectisMainCamera.GetComponent(typeof(ScriptOnIcons_Power_for_windows))).home_buttonClicked_power();
		}
		if (selectedItem == items[3])
		{
			Application.LoadLevel("Block_Module");
			((scriptOnIcon_for_windows) ObjectisMainCamera.GetComponent(typeof(scriptOnIcon_for_windows))).home_buttonClicked();
			((ScriptOnIcon_ENC_for_Windows) ObjectisMainCamera.GetComponent(typeof(ScriptOnIcon_ENC_for_Windows))).home_buttonClicked_ENC();
			((ScriptOnIcons_Power_for_windows) ObjectisMainCamera.GetComponent(typeof(ScriptOnIcons_Power_for_windows))).home_buttonClicked_power();
		}
	}
	
	public virtual void Main()
	{
		globalvariables.targetRotation = 180;
	}
}
