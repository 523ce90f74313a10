/*
 * Drives a power-supply hotspot in a 3D view. Each fixed step checks whether a target transform
 * faces a look-at object, which decides whether the icon shows and which raycast mask is used. A
 * left-button raycast that hits the "spherePOWER" tag starts a dissolve sequence, which ends by
 * setting the static popClicked_power flag so that OnGUI draws a bottom text panel whose height
 * the slider coroutines animate through heightValue. Closing through power_buttonClicked, or
 * calling home_buttonClicked_power, clears the flags, restores the icon scale, re-enables sibling
 * scripts and puts the mask back. Static fields on globalvariables carry the state shared with
 * other scripts.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ScriptOnIcons_Power_for_windows : MonoBehaviour
{
	/// <summary>
	/// Filled by the raycast in FixedUpdate; only its collider's tag is read.
	/// </summary>
	public RaycastHit hit_power;
	
	public GameObject gameObject2_icon_power;

	public GameObject gameObject_power;
	
	public GameObject gameObject_std_tray;
	
	public GameObject gameObject_power_ToFollow_cube;

	/// <summary>
	/// Copy of the follow cube's position, refreshed every fixed step; both close paths move
	/// gameObject_power onto it.
	/// </summary>
	public Vector3 followthisObject_for_power;
	
	/// <summary>
	/// Holds a boxed int used as the raycast mask: 524288 is bit 19 alone, selecting layer 19, and
	/// -524289 is its complement, every layer but 19. FixedUpdate unboxes it with
	/// RuntimeServices.UnboxInt32.
	/// </summary>
	private object layerMask_power;
	
	public GameObject POWER_To_LookAt_object;
	
	[NonSerialized]
	public static bool popClicked_power;
	
	[NonSerialized]
	public static bool popClicked_power_pushOut;
	
	public int MyBoxDownFinal_SF = 1020;
	
	public float MyBoxDownFinal_HD = 1020f;

	public Texture popTxtBG_power_cross;

	public Texture tex2;

	public Texture popTxtBG;
	
	public Renderer Power_icon;

	public Renderer ENC_icon_in_power;

	public Renderer renderer15;
	
	public Renderer renderer16;
	
	public Renderer renderer17;
	
	public Renderer renderer18;
	
	public Renderer renderer21;
	
	public Renderer renderer22;
	
	public Renderer renderer23;
	
	public Renderer renderer24;
	
	public Renderer renderer25;
	
	public Rect windowRect1;
	
	public GUIStyle cctextstyle_power_header;
	
	public GUIStyle cctextstyle_power;
	
	public GUIStyle Othertextstyle;
	
	public GUIContent butforCCtextBox;
	
	public GUIStyle butStyleforCCtextBox;
	
	/// <summary>
	/// Boxed int set in Start to the horizontal centring offset of the background texture.
	/// </summary>
	public object divide_cross_SF;
	
	private float increment;
	
	public float speed = 0.05f;
	
	public int count = 1;
	
	private bool isClicked_power;
	
	/// <summary>
	/// Distance in pixels from the bottom of the screen to the panel's top edge; the slider
	/// coroutines move it in steps of 5.
	/// </summary>
	public int heightValue;
	
	public Rect popTxt_power_closeButton;

	[NonSerialized]
	public static bool ccTxtBoxUpDown;

	/// <summary>
	/// butWidth/butHeight size the collapse button and butWidth1/butHeight1 size the expand button
	/// at the same spot. Each click zeroes one pair so only one button has area; with the defaults
	/// only the collapse button does.
	/// </summary>
	public int butWidth = 45;

	public int butHeight = 50;

	public int butWidth1;

	public int butHeight1;

	public Transparency_All dissolve_object_power;

	public Transparency_Off_all enable_object_power;

	public MyGui_StdDriveTray Guiscript;

	public Transform target_power;

	public virtual void Start()
	{
		this.gameObject2_icon_power = base.gameObject;
		// Integer division centres the texture: a 1920-wide screen and an 800-wide texture give
		// (1920 - 800) / 2 = 560.
		int num = this.popTxtBG.width;
		int width = Screen.width;
		int num2 = width - num;
		this.divide_cross_SF = num2 / 2;
		this.windowRect1 = new Rect(RuntimeServices.UnboxSingle(this.divide_cross_SF), this.MyBoxDownFinal_SF, Screen.width, 180f);
		// Two styles that differ only in weight, bold for the header and normal for the body:
		// tahoma from Resources, size 16, upper-left, white.
		this.cctextstyle_power_header = new GUIStyle();
		Font font = Resources.Load("tahoma", typeof(Font)) as Font;
		this.cctextstyle_power_header.font = font;
		this.cctextstyle_power_header.fontSize = 16;
		this.cctextstyle_power_header.alignment = TextAnchor.UpperLeft;
		this.cctextstyle_power_header.fontStyle = FontStyle.Bold;
		this.cctextstyle_power_header.normal.textColor = Color.white;
		this.cctextstyle_power = new GUIStyle();
		Font font2 = Resources.Load("tahoma", typeof(Font)) as Font;
		this.cctextstyle_power.font = font2;
		this.cctextstyle_power.fontSize = 16;
		this.cctextstyle_power.alignment = TextAnchor.UpperLeft;
		this.cctextstyle_power.fontStyle = FontStyle.Normal;
		this.cctextstyle_power.normal.textColor = Color.white;
	}

	public virtual void OnGUI()
	{
		if (popClicked_power == true)
		{
			// Started on every OnGUI call while the panel is open; it only animates when
			// heightValue is exactly 75 at that moment and otherwise ends at once.
			this.StartCoroutine(AnimateSliderBox_in());
			// The area's top sits heightValue pixels above the screen bottom, so raising
			// heightValue slides the panel up; it is 115 tall and inset 5 pixels at each side.
			GUILayout.BeginArea(new Rect(5f, Screen.height - heightValue, Screen.width - 10, 115f), string.Empty, GUI.skin.window);
			GUI.Label(new Rect(35f, -1f, Screen.width - 10, 115f), "Power Supply", cctextstyle_power_header);
			GUI.Label(new Rect(35f, 22f, Screen.width - 10, 115f), "Two power supplies with integrated fans.", cctextstyle_power);
			// Alpha 0 hides the close button's own background so only its cross texture shows;
			// alpha goes back to 1 below for the toggle buttons.
			int num = 0;
			Color backgroundColor = GUI.backgroundColor;
			backgroundColor.a = num;
			GUI.backgroundColor = backgroundColor;
			popTxt_power_closeButton = new Rect(-10f, -10f, 50f, 50f);
			// RepeatButton is true while held. On the first true call isClicked_power is still
			// false, so power_buttonClicked does nothing and the flag is then set; the closing
			// work runs on a later call while the button and the left mouse button stay down.
			if (GUI.RepeatButton(this.popTxt_power_closeButton, new GUIContent(this.popTxtBG_power_cross, "Click to close the text")))
			{
				this.power_buttonClicked();
				this.isClicked_power = true;
			}
			// While the mouse is over the close button, tex2 is drawn beside it as a hint.
			if (this.popTxt_power_closeButton.Contains(Event.current.mousePosition))
			{
				GUI.DrawTexture(new Rect(35f, 0f, 350f, 28f), this.tex2, ScaleMode.StretchToFill, true, 10f);
			}
			int num2 = 1;
			Color backgroundColor2 = GUI.backgroundColor;
			backgroundColor2.a = num2;
			GUI.backgroundColor = backgroundColor2;
			// Collapse: from 115 AnimateSliderBox_out lowers the panel to 80, and from 120
			// AnimateSliderBox_out_new does. The sizes then swap so the expand button takes this
			// place.
			if (GUI.RepeatButton(new Rect(Screen.width - 50, -5f, this.butWidth, this.butHeight), this.butforCCtextBox, butStyleforCCtextBox))
			{
				this.StartCoroutine(AnimateSliderBox_out());
				if (this.heightValue == 120)
				{
					this.StartCoroutine(AnimateSliderBox_out_new());
				}
				this.butWidth = 0;
				this.butHeight = 0;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5f, this.butWidth, this.butHeight), this.butforCCtextBox, butStyleforCCtextBox);
				this.butWidth1 = 45;
				this.butHeight1 = 50;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5f, this.butWidth1, this.butHeight1), this.butforCCtextBox, butStyleforCCtextBox);
			}
			// Expand: AnimateSliderBox_in_new raises 80 to 120, then the sizes swap back so the
			// collapse button is active again.
			if (GUI.RepeatButton(new Rect(Screen.width - 50, -5f, this.butWidth1, this.butHeight1), this.butforCCtextBox, butStyleforCCtextBox))
			{
				this.StartCoroutine(AnimateSliderBox_in_new());
				this.butWidth = 45;
				this.butHeight = 50;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5f, this.butWidth, this.butHeight), this.butforCCtextBox, butStyleforCCtextBox);
				this.butWidth1 = 0;
				this.butHeight1 = 0;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5f, this.butWidth1, this.butHeight1), this.butforCCtextBox, butStyleforCCtextBox);
			}
			GUILayout.EndArea();
		}
	}

	public virtual void power_buttonClicked()
	{
		// Needs both the flag set by the close button and the left mouse button held.
		if (this.isClicked_power && Input.GetMouseButton(0))
		{
			if (popClicked_power == true)
			{
				popClicked_power = false;
				popClicked_power_pushOut = true;
			}
			globalvariables.hideOtherObject_Power = false;
			this.dissolve_object_power.enabled = false;
			this.enable_object_power.enabled = true;
			// The three single-axis writes move gameObject_power onto the followed cube position.
			Vector3 position = this.gameObject_power.transform.position;
			position.x = this.followthisObject_for_power.x;
			this.gameObject_power.transform.position = position;
			Vector3 position2 = this.gameObject_power.transform.position;
			position2.y = this.followthisObject_for_power.y;
			this.gameObject_power.transform.position = position2;
			Vector3 position3 = this.gameObject_power.transform.position;
			position3.z = this.followthisObject_for_power.z;
			this.gameObject_power.transform.position = position3;
			// Puts layer 19 back in the mask so the sphere can be hit again.
			this.layerMask_power = 524288;
			globalvariables.touchedIcon_power = false;
			(this.GetComponent(typeof(ScriptOnIcon_ENC_for_Windows)) as ScriptOnIcon_ENC_for_Windows).enabled = true;
			(this.GetComponent(typeof(scriptOnIcon_for_windows)) as scriptOnIcon_for_windows).enabled = true;
			(this.GetComponent(typeof(ComboBox_touchscreen_new1)) as ComboBox_touchscreen_new1).enabled = true;
			this.isClicked_power = false;
			// this.camera is the Camera on this GameObject; its field of view goes back to 8.
			this.camera.fieldOfView = 8f;
			// Only this close path resets the tray rotation; home_buttonClicked_power leaves it as
			// it is.
			this.gameObject_std_tray.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
			globalvariables.load_SF_Object_to_centre_POWER = false;
			// Restores the scale that dissolve_power set to zero.
			Vector3 localScale = this.ENC_icon_in_power.transform.localScale;
			localScale.x = 0.07512299f;
			this.ENC_icon_in_power.transform.localScale = localScale;
			Vector3 localScale2 = this.ENC_icon_in_power.transform.localScale;
			localScale2.y = 0.2306219f;
			this.ENC_icon_in_power.transform.localScale = localScale2;
			Vector3 localScale3 = this.ENC_icon_in_power.transform.localScale;
			localScale3.z = 0.2306219f;
			this.ENC_icon_in_power.transform.localScale = localScale3;
		}
	}

	/// <summary>
	/// Same reset as power_buttonClicked, but without the click checks and without turning the
	/// tray.
	/// </summary>
	public virtual void home_buttonClicked_power()
	{
		if (popClicked_power == true)
		{
			popClicked_power = false;
			popClicked_power_pushOut = true;
		}
		globalvariables.hideOtherObject_Power = false;
		this.dissolve_object_power.enabled = false;
		this.enable_object_power.enabled = true;
		Vector3 position = this.gameObject_power.transform.position;
		position.x = this.followthisObject_for_power.x;
		this.gameObject_power.transform.position = position;
		Vector3 position2 = this.gameObject_power.transform.position;
		position2.y = this.followthisObject_for_power.y;
		this.gameObject_power.transform.position = position2;
		Vector3 position3 = this.gameObject_power.transform.position;
		position3.z = this.followthisObject_for_power.z;
		this.gameObject_power.transform.position = position3;
		this.layerMask_power = 524288;
		globalvariables.touchedIcon_power = false;
		(this.GetComponent(typeof(ScriptOnIcon_ENC_for_Windows)) as ScriptOnIcon_ENC_for_Windows).enabled = true;
		(this.GetComponent(typeof(scriptOnIcon_for_windows)) as scriptOnIcon_for_windows).enabled = true;
		(this.GetComponent(typeof(ComboBox_touchscreen_new1)) as ComboBox_touchscreen_new1).enabled = true;
		this.isClicked_power = false;
		this.camera.fieldOfView = 8f;
		globalvariables.load_SF_Object_to_centre_POWER = false;
		Vector3 localScale = this.ENC_icon_in_power.transform.localScale;
		localScale.x = 0.07512299f;
		this.ENC_icon_in_power.transform.localScale = localScale;
		Vector3 localScale2 = this.ENC_icon_in_power.transform.localScale;
		localScale2.y = 0.2306219f;
		this.ENC_icon_in_power.transform.localScale = localScale2;
		Vector3 localScale3 = this.ENC_icon_in_power.transform.localScale;
		localScale3.z = 0.2306219f;
		this.ENC_icon_in_power.transform.localScale = localScale3;
	}

	/// <summary>
	/// The SF and HD variants are identical, and both pairs toggle the same Guiscript component.
	/// </summary>
	public virtual void enableSF_txt()
	{
		if (!this.Guiscript.enabled)
		{
			this.Guiscript.enabled = true;
		}
	}

	public virtual void enableHD_txt()
	{
		if (!this.Guiscript.enabled)
		{
			this.Guiscript.enabled = true;
		}
	}

	public virtual void disableSF_txt()
	{
		if (this.Guiscript.enabled == true)
		{
			this.Guiscript.enabled = false;
		}
	}

	public virtual void disableHD_txt()
	{
		if (this.Guiscript.enabled == true)
		{
			this.Guiscript.enabled = false;
		}
	}

	public virtual void FixedUpdate()
	{
		// Forces a full garbage collection when the frame count is a multiple of 30.
		if (Time.frameCount % 30 == 0)
		{
			GC.Collect();
		}
		// Unit direction from target_power to the look-at object; a dot with target's forward
		// above 0.98 means the two are within about 11.5 degrees.
		Vector3 normalized = (this.POWER_To_LookAt_object.transform.position - this.target_power.transform.position).normalized;
		if (!(Vector3.Dot(this.target_power.transform.forward, normalized) <= 0.98f))
		{
			// After a hit touchedIcon_power stays true, so while facing, the mask keeps excluding
			// layer 19 as set at the hit; only the close paths clear it and restore the mask.
			if (!globalvariables.touchedIcon_power)
			{
				this.layerMask_power = 524288;
				this.Power_icon.enabled = true;
				globalvariables.POWER_icon_facing = true;
			}
		}
		else
		{
			// When not facing, the icon is hidden and layer 19 is excluded, so the sphere cannot
			// be hit.
			this.layerMask_power = -524289;
			this.Power_icon.enabled = false;
			globalvariables.POWER_icon_facing = false;
		}
		this.followthisObject_for_power.x = this.gameObject_power_ToFollow_cube.transform.position.x;
		this.followthisObject_for_power.y = this.gameObject_power_ToFollow_cube.transform.position.y;
		this.followthisObject_for_power.z = this.gameObject_power_ToFollow_cube.transform.position.z;
		if (Input.GetMouseButton(0))
		{
			// Casts from the main camera through the mouse position, up to 100 units, against the
			// current mask.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out this.hit_power, 100f, RuntimeServices.UnboxInt32(this.layerMask_power)))
			{
				if (this.hit_power.collider.gameObject.tag == "spherePOWER")
				{
					globalvariables.touchedIcon_power = true;
					popClicked_power = false;
					// Excluding layer 19 at once stops a held button from hitting the sphere again
					// on later steps.
					this.layerMask_power = -524289;
					(this.GetComponent(typeof(ScriptOnIcon_ENC_for_Windows)) as ScriptOnIcon_ENC_for_Windows).enabled = false;
					(this.GetComponent(typeof(scriptOnIcon_for_windows)) as scriptOnIcon_for_windows).enabled = false;
					globalvariables.power_round_button_clicked = true;
					if (globalvariables.touchedIcon_power == true && !popClicked_power)
					{
						this.disableSF_txt();
					}
					this.StartCoroutine(dissolve_power());
				}
			}
		}
	}

	/// <summary>
	/// Hides both renderers and zeroes the icon scale. After 2 s it swaps the transparency scripts,
	/// and 2.5 s later (4.5 s in total) it opens the panel through popClicked_power and sets the
	/// load_SF flag.
	/// </summary>
	public virtual System.Collections.IEnumerator dissolve_power()
	{
		this.Power_icon.enabled = false;
		this.ENC_icon_in_power.enabled = false;
		Vector3 localScale = this.ENC_icon_in_power.transform.localScale;
		localScale.x = 0f;
		this.ENC_icon_in_power.transform.localScale = localScale;
		Vector3 localScale2 = this.ENC_icon_in_power.transform.localScale;
		localScale2.y = 0f;
		this.ENC_icon_in_power.transform.localScale = localScale2;
		Vector3 localScale3 = this.ENC_icon_in_power.transform.localScale;
		localScale3.z = 0f;
		this.ENC_icon_in_power.transform.localScale = localScale3;
		yield return new WaitForSeconds(2f);
		globalvariables.hideOtherObject_Power = true;
		this.dissolve_object_power.enabled = true;
		this.enable_object_power.enabled = false;
		yield return new WaitForSeconds(2.5f);
		popClicked_power = true;
		globalvariables.power_round_button_clicked = false;
		globalvariables.load_SF_Object_to_centre_POWER = true;
		yield break;
	}

	/// <summary>
	/// From 75 it steps up 5 per frame; the loop exits at 120, once the value passes 115, and the
	/// final subtraction leaves 115.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateSliderBox_in()
	{
		if (this.heightValue == 75)
		{
			while (this.heightValue <= 115)
			{
				this.heightValue += 5;
				yield return null;
			}
			this.heightValue -= 5;
		}
		yield break;
	}

	/// <summary>
	/// From 80 it reaches 120 in eight frame steps (85, 90 … 120) with no final correction, which
	/// is the value AnimateSliderBox_out_new starts from.
	/// </summary>
	public virtual System.Collections.IEnumerator AnimateSliderBox_in_new()
	{
		if (this.heightValue == 80)
		{
			while (this.heightValue <= 115)
			{
				this.heightValue += 5;
				yield return null;
			}
		}
		yield break;
	}

	public virtual System.Collections.IEnumerator AnimateSliderBox_out()
	{
		// Runs only from 115. It steps down by 5 while the value is above 80, so it ends at 80,
		// not 75.
		if (this.heightValue == 115)
		{
			while (this.heightValue > 80)
			{
				this.heightValue -= 5;
				yield return null;
			}
		}
		yield break;
	}

	public virtual System.Collections.IEnumerator AnimateSliderBox_out_new()
	{
		// Runs only from 120 and also ends at 80.
		if (this.heightValue == 120)
		{
			while (this.heightValue > 80)
			{
				this.heightValue -= 5;
				yield return null;
			}
		}
		yield break;
	}
	
	/// <summary>
	/// Sets heightValue to 115, the value AnimateSliderBox_out starts from.
	/// </summary>
	public virtual void Main()
	{
		this.heightValue = 115;
	}
}
