/*
 * Draws a dropdown of three tray names with immediate-mode GUI. When the first or second entry is
 * chosen, it turns rotateDF_Cont about its local Y axis toward 180 or 0 degrees. OnGUI and Update
 * hand off through globalvariables: OnGUI raises clicked0 or clicked1 on every GUI pass while the
 * matching entry is selected, and Update takes one rotation step and lowers the flag. The turn
 * therefore advances once per frame for as long as the selection stays. The enable and disable
 * methods only switch the shared Guiscript component on or off.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[Serializable]
public class ComboBox_touchScreen : MonoBehaviour
{
	public string selectedItem = " Select Product";
	public string[] items = new string[] { "Standard Drive Tray", "High Drive Tray", "Double-Sided High Drive Tray" };
	public Rect comboBox = new Rect((float)(Screen.width), (float)(Screen.height), 250, 50);
	public GUIStyle button_style1;
	public Vector3 euler_hd;
	float target = 180;
	public float rotationSpeed = 40;
	public GameObject rotateDF_Cont;
	public GameObject SF_cont;
	public GameObject HD_Cont;
	public GameObject texturre;
	public int count;
	public static bool menuClicked;
	public float MyBoxDownFinal = 1020.0f;
	public float MyBoxDownFinal_HD = 1020.0f;
	public int MySF_DefaultText = 1020;
	public int MyHD_DefaultText = 1020;
	public Texture popTxtMsg;
	public static bool popClicked_SF;
	public static bool popClicked_HD;
	public static bool onSF_PopUpFlag;
	public static bool onHD_PopUpFlag;
	public GUISkin skin;
	public MyGui Guiscript;
	
	public virtual void OnGUI()
	{
		Rect rect = new Rect(0, 250, 500, 70);
		if (GUI.RepeatButton(comboBox, selectedItem, button_style1))
		{
			selectedItem = "Select Product";
			globalvariables.editing = true;
		}
		if (globalvariables.editing)
		{
			for (int i = 0; i < Extensions.get_length(items); i++)
			{
				// Each entry sits one button height further down than the last: with height 50,
				// entry 0 is at comboBox.y + 50 and entry 2 at comboBox.y + 150.
				if (GUI.RepeatButton(new Rect(comboBox.x, comboBox.height * i + comboBox.height + comboBox.y, comboBox.width, comboBox.height), items[i], button_style1))
				{
					selectedItem = items[i];
					globalvariables.editing = false;
				}
			}
		}
		if (selectedItem == items[0])
		{
			globalvariables.clicked0 = true;
		}
		if (selectedItem == items[1])
		{
			globalvariables.clicked1 = true;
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
		if (selectedItem == items[0] && globalvariables.clicked0)
		{
			euler_hd = rotateDF_Cont.transform.localEulerAngles;
			target = 180;
			// MoveTowards caps each step at rotationSpeed * deltaTime, e.g. 40 * 0.02 = 0.8
			// degrees, and never overshoots the target.
			euler_hd.y = Mathf.MoveTowards(euler_hd.y, target, rotationSpeed * Time.deltaTime);
			rotateDF_Cont.transform.localEulerAngles = euler_hd;
			globalvariables.clicked0 = false;
		}
		if (selectedItem == items[1] && globalvariables.clicked1)
		{
			euler_hd = rotateDF_Cont.transform.localEulerAngles;
			target = 0;
			euler_hd.y = Mathf.MoveTowards(euler_hd.y, target, rotationSpeed * Time.deltaTime);
			rotateDF_Cont.transform.localEulerAngles = euler_hd;
			globalvariables.clicked1 = false;
		}
	}
	
	public virtual void Main()
	{
	}
}
