/*
 * Drives an on-screen info panel for a model's enclosure card, opened by clicking an icon sphere
 * in the 3D scene. Each physics step, FixedUpdate shows the icon only while a target faces the
 * look-at object and raycasts mouse clicks against it. A hit starts dissolve_HD, which hides the
 * icon, swaps two transparency scripts and then sets popClicked_ENC. OnGUI reads that flag to
 * slide the panel into view. The close button inside the panel calls ENC_buttonClicked, which
 * undoes the dissolve, restores sibling scripts and the camera, and drops the panel back off
 * screen.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ScriptOnIcon_ENC_for_Windows_backup : MonoBehaviour
{
	public RaycastHit hit_HD;

	public GameObject gameObject1;

	public GameObject gameObject_ENC;

	public GameObject gameObject_ENC_ToFollow_cube;

	public Vector3 followthisObject_for_ENC;

	public GameObject HD_To_LookAt_object;

	/// <summary>
	/// The three static flags below are shared by every instance: popClicked_ENC marks the panel as
	/// shown, and popClicked_ENC_pushOut asks OnGUI to hide it for one frame before clearing
	/// itself.
	/// </summary>
	[NonSerialized]
	public static bool popClicked_SF;

	[NonSerialized]
	public static bool popClicked_ENC;

	[NonSerialized]
	public static bool popClicked_ENC_pushOut;

	public float MyBoxDownFinal;

	public int MyBoxDownFinal_HD;

	public Texture popTxtBar;

	public Texture popTxtBG_HD_cross;

	public Texture popTxtBG_HD;

	public Texture tex;

	public Renderer ENC_icon;

	public Renderer power_icon_in_ENC;

	public Rect windowRect2;

	public GUIStyle cctextstyle_ENC;

	public GUIStyle Othertextstyle_ENC;

	public GUIContent butforCCtextBox_ENC;

	public GUIStyle butStyleforCCtextBox_ENC;

	/// <summary>
	/// Arms the close button: set after the first frame the button is held, so the reset in
	/// ENC_buttonClicked runs only on a later frame while the mouse is still down.
	/// </summary>
	private bool isClicked_ENC;

	public GameObject cameraToCallScript;

	public Transparency_All dissolve_object_ENC;

	public Transparency_Off_all enable_object_ENC;

	public MyGui_StdDriveTray Guiscript;

	public Transform target_HD;

	/// <summary>
	/// Held as an object, so the raycast needs RuntimeServices.UnboxInt32 to read it. It is set to
	/// 8192 or -8193, which are bitwise complements: one layer only, or every layer but that one.
	/// </summary>
	private object layerMask_HD;

	public ScriptOnIcon_ENC_for_Windows_backup()
	{
		MyBoxDownFinal = 1020f;
		MyBoxDownFinal_HD = 1020;
	}

	public virtual void Start()
	{
		gameObject1 = gameObject;
		int num = popTxtBG_HD.width;
		// Integer division centres the texture, e.g. a 1920-wide screen and a 400-wide texture
		// give x = 760. OnGUI clamps x on the next frame.
		int width = Screen.width;
		int num2 = width - num;
		int num3 = num2 / 2;
		windowRect2 = new Rect(num3, MyBoxDownFinal_HD, Screen.width, 180f);
	}

	public virtual void OnGUI()
	{
		// Alpha 0 makes the window frame transparent, and the end of OnGUI puts it back to 1 so
		// later GUI draws normally.
		float num = 0f;
		Color backgroundColor = GUI.backgroundColor;
		float num2 = (backgroundColor.a = num);
		GUI.backgroundColor = backgroundColor;
		windowRect2 = GUI.Window(0, windowRect2, DoMyWindow, string.Empty);
		// Min and max are equal, so x is pinned; with the window as wide as the screen from Start,
		// that gives x = 0.
		windowRect2.x = Mathf.Clamp(windowRect2.x, Screen.width - windowRect2.width, Screen.width - windowRect2.width);
		if (!popClicked_ENC)
		{
			// Hidden: with height 180 on a 1080 screen, y is pinned to 1200, below the visible
			// area.
			windowRect2.y = Mathf.Clamp(windowRect2.y, Screen.height + 300 - windowRect2.height, Screen.height + 300 - windowRect2.height);
		}
		else if (popClicked_ENC)
		{
			// Shown: on a 1080 screen y stays between 907 and 972, so the panel can be dragged
			// only within that band.
			windowRect2.y = Mathf.Clamp(windowRect2.y, Screen.height + 7 - windowRect2.height, Screen.height + 72 - windowRect2.height);
		}
		if (popClicked_ENC_pushOut)
		{
			// Forces the hidden position once after a close, then clears the request.
			windowRect2.y = Mathf.Clamp(windowRect2.y, Screen.height + 300 - windowRect2.height, Screen.height + 300 - windowRect2.height);
			popClicked_ENC_pushOut = false;
		}
		float num3 = 1f;
		Color backgroundColor2 = GUI.backgroundColor;
		float num4 = (backgroundColor2.a = num3);
		GUI.backgroundColor = backgroundColor2;
	}

	public virtual void DoMyWindow(int windowID)
	{
		GUILayout.BeginArea(new Rect(5f, 30f, Screen.width - 10, 145f), "Enclosure communication cards / ENC Card", GUI.skin.window);
		GUI.Label(new Rect(5f, 20f, Screen.width - 10, 145f), "\tDual-redundant enclosure communication cards provide SAS controller communication to drives.", cctextstyle_ENC);
		GUILayout.EndArea();
		Rect position = new Rect(0f, 0f, 55f, 55f);
		float num = 0f;
		Color backgroundColor = GUI.backgroundColor;
		float num2 = (backgroundColor.a = num);
		GUI.backgroundColor = backgroundColor;
		// Drawn for its style and content only; its result is not read.
		GUI.RepeatButton(new Rect(Screen.width - 50, 0f, 30f, 30f), butforCCtextBox_ENC, butStyleforCCtextBox_ENC);
		if (GUI.RepeatButton(position, new GUIContent(popTxtBG_HD_cross, "Click to close the text")))
		{
			// The call comes before the flag is set, so the first held frame only arms the button.
			ENC_buttonClicked();
			isClicked_ENC = true;
		}
		// Hovering over the close button shows the tex image beside it.
		if (position.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(new Rect(35f, -10f, 175f, 40f), tex, ScaleMode.StretchToFill, true, 10f);
		}
		float num3 = 1f;
		Color backgroundColor2 = GUI.backgroundColor;
		float num4 = (backgroundColor2.a = num3);
		GUI.backgroundColor = backgroundColor2;
		GUI.DragWindow();
	}

	public virtual void ENC_buttonClicked()
	{
		// Does nothing unless a previous frame armed the button and left mouse button 0 is still
		// held.
		if (!isClicked_ENC || !Input.GetMouseButton(0))
		{
			return;
		}
		if (popClicked_ENC)
		{
			popClicked_ENC = false;
			popClicked_ENC_pushOut = true;
		}
		// The steps below undo dissolve_HD: they swap the transparency scripts back, move the
		// model to the followed cube, restore the click mask and sibling scripts, and regrow the
		// power icon from its zeroed scale.
		globalvariables.hideOtherObject_ENC = false;
		dissolve_object_ENC.enabled = false;
		enable_object_ENC.enabled = true;
		float x = followthisObject_for_ENC.x;
		Vector3 position = gameObject_ENC.transform.position;
		float num = (position.x = x);
		Vector3 vector2 = (gameObject_ENC.transform.position = position);
		float y = followthisObject_for_ENC.y;
		Vector3 position2 = gameObject_ENC.transform.position;
		float num2 = (position2.y = y);
		Vector3 vector4 = (gameObject_ENC.transform.position = position2);
		float z = followthisObject_for_ENC.z;
		Vector3 position3 = gameObject_ENC.transform.position;
		float num3 = (position3.z = z);
		Vector3 vector6 = (gameObject_ENC.transform.position = position3);
		layerMask_HD = 8192;
		globalvariables.touchedIcon_HD = false;
		((MonoBehaviour)(scriptOnIcon_for_windows)GetComponent(typeof(scriptOnIcon_for_windows))).enabled = true;
		((MonoBehaviour)(ScriptOnIcons_Power_for_windows)GetComponent(typeof(ScriptOnIcons_Power_for_windows))).enabled = true;
		((MonoBehaviour)(ComboBox_touchscreen_new1)GetComponent(typeof(ComboBox_touchscreen_new1))).enabled = true;
		isClicked_ENC = false;
		// These components are fetched from this script's own GameObject, so it must carry a
		// Camera and the three sibling scripts.
		GetComponent<Camera>().fieldOfView = 5f;
		globalvariables.load_SF_Object_to_centre_ENC = false;
		float value = 0.001061723f;
		Vector3 localScale = power_icon_in_ENC.transform.localScale;
		float num4 = (localScale.x = value);
		Vector3 vector8 = (power_icon_in_ENC.transform.localScale = localScale);
		float magnitude = 0.001061723f;
		Vector3 localScale2 = power_icon_in_ENC.transform.localScale;
		float num5 = (localScale2.y = magnitude);
		Vector3 vector10 = (power_icon_in_ENC.transform.localScale = localScale2);
		float value2 = 0.001061723f;
		Vector3 localScale3 = power_icon_in_ENC.transform.localScale;
		float num6 = (localScale3.z = value2);
		Vector3 vector12 = (power_icon_in_ENC.transform.localScale = localScale3);
	}

	/// <summary>
	/// Runs the same reset as ENC_buttonClicked, but without the armed-button and mouse-held
	/// checks.
	/// </summary>
	public virtual void home_buttonClicked_ENC()
	{
		if (popClicked_ENC)
		{
			popClicked_ENC = false;
			popClicked_ENC_pushOut = true;
		}
		globalvariables.hideOtherObject_ENC = false;
		dissolve_object_ENC.enabled = false;
		enable_object_ENC.enabled = true;
		float x = followthisObject_for_ENC.x;
		Vector3 position = gameObject_ENC.transform.position;
		float num = (position.x = x);
		Vector3 vector2 = (gameObject_ENC.transform.position = position);
		float y = followthisObject_for_ENC.y;
		Vector3 position2 = gameObject_ENC.transform.position;
		float num2 = (position2.y = y);
		Vector3 vector4 = (gameObject_ENC.transform.position = position2);
		float z = followthisObject_for_ENC.z;
		Vector3 position3 = gameObject_ENC.transform.position;
		float num3 = (position3.z = z);
		Vector3 vector6 = (gameObject_ENC.transform.position = position3);
		layerMask_HD = 8192;
		globalvariables.touchedIcon_HD = false;
		((MonoBehaviour)(scriptOnIcon_for_windows)GetComponent(typeof(scriptOnIcon_for_windows))).enabled = true;
		((MonoBehaviour)(ScriptOnIcons_Power_for_windows)GetComponent(typeof(ScriptOnIcons_Power_for_windows))).enabled = true;
		((MonoBehaviour)(ComboBox_touchscreen_new1)GetComponent(typeof(ComboBox_touchscreen_new1))).enabled = true;
		isClicked_ENC = false;
		GetComponent<Camera>().fieldOfView = 5f;
		globalvariables.load_SF_Object_to_centre_ENC = false;
		float value = 0.001061723f;
		Vector3 localScale = power_icon_in_ENC.transform.localScale;
		float num4 = (localScale.x = value);
		Vector3 vector8 = (power_icon_in_ENC.transform.localScale = localScale);
		float magnitude = 0.001061723f;
		Vector3 localScale2 = power_icon_in_ENC.transform.localScale;
		float num5 = (localScale2.y = magnitude);
		Vector3 vector10 = (power_icon_in_ENC.transform.localScale = localScale2);
		float value2 = 0.001061723f;
		Vector3 localScale3 = power_icon_in_ENC.transform.localScale;
		float num6 = (localScale3.z = value2);
		Vector3 vector12 = (power_icon_in_ENC.transform.localScale = localScale3);
	}

	/// <summary>
	/// The SF and HD variants are the same: each only switches Guiscript on or off when it isn't
	/// already in that state.
	/// </summary>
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

	public virtual void FixedUpdate()
	{
		// Time.frameCount is per rendered frame, while FixedUpdate can run zero or several times
		// in one frame, so this collection may run more than once in a matching frame or be
		// skipped.
		if (Time.frameCount % 30 == 0)
		{
			GC.Collect();
		}
		Vector3 normalized = (HD_To_LookAt_object.transform.position - target_HD.transform.position).normalized;
		// A dot above 0.98 means the target's forward axis points within about 11.5 degrees of the
		// look-at object. The icon shows only then, and is hidden at 0.98 or less.
		if (Vector3.Dot(target_HD.transform.forward, normalized) <= 0.98f)
		{
			layerMask_HD = -8193;
			ENC_icon.enabled = false;
			globalvariables.ENC_icon_facing = false;
		}
		else if (!globalvariables.touchedIcon_HD)
		{
			layerMask_HD = 8192;
			ENC_icon.enabled = true;
			globalvariables.ENC_icon_facing = true;
		}
		// The cube's position is copied on every step so a later reset can move gameObject_ENC
		// back onto it.
		followthisObject_for_ENC.x = gameObject_ENC_ToFollow_cube.transform.position.x;
		followthisObject_for_ENC.y = gameObject_ENC_ToFollow_cube.transform.position.y;
		followthisObject_for_ENC.z = gameObject_ENC_ToFollow_cube.transform.position.z;
		if (Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The raycast reaches 100 units and uses the current mask, so clicks only register on
			// the layer chosen above while the icon faces the look-at object.
			bool flag2 = Physics.Raycast(ray, out hit_HD, 100f, RuntimeServices.UnboxInt32(layerMask_HD));
			if (flag2 && hit_HD.collider.gameObject.tag == "sphereENC")
			{
				// A hit on the sphere blocks re-showing the icon until a reset clears
				// touchedIcon_HD, and switches the mask away from the icon's layer.
				globalvariables.touchedIcon_HD = true;
				popClicked_ENC = false;
				layerMask_HD = -8193;
				((MonoBehaviour)(scriptOnIcon_for_windows)GetComponent(typeof(scriptOnIcon_for_windows))).enabled = false;
				((MonoBehaviour)(ScriptOnIcons_Power_for_windows)GetComponent(typeof(ScriptOnIcons_Power_for_windows))).enabled = false;
				globalvariables.ENC_round_button_clicked = true;
				if (globalvariables.touchedIcon_HD)
				{
					if (!popClicked_ENC)
					{
						disableSF_txt();
					}
					// A new coroutine starts on each step where the held click hits the sphere.
					StartCoroutine_Auto(dissolve_HD());
				}
			}
		}
	}

	public virtual System.Collections.IEnumerator dissolve_HD()
	{
		// Zeroing the power icon's scale hides it; the reset methods restore it to 0.001061723 on
		// each axis.
		ENC_icon.enabled = false;
		power_icon_in_ENC.enabled = false;
		int value = 0;
		Vector3 value2;
		Vector3 vector2 = (value2 = power_icon_in_ENC.transform.localScale);
		float num = (value2.x = value);
		Vector3 vector4 = (power_icon_in_ENC.transform.localScale = value2);
		int value3 = 0;
		Vector3 value4;
		Vector3 vector6 = (value4 = power_icon_in_ENC.transform.localScale);
		float num2 = (value4.y = value3);
		Vector3 vector8 = (power_icon_in_ENC.transform.localScale = value4);
		int value5 = 0;
		Vector3 value6;
		Vector3 vector10 = (value6 = power_icon_in_ENC.transform.localScale);
		float num3 = (value6.z = value5);
		Vector3 vector12 = (power_icon_in_ENC.transform.localScale = value6);
		// After 1 second the transparency scripts swap; 2.5 seconds later the panel is flagged to
		// slide in, 3.5 seconds after the click.
		yield return new WaitForSeconds(1f);
		globalvariables.hideOtherObject_ENC = true;
		dissolve_object_ENC.enabled = true;
		enable_object_ENC.enabled = false;
		yield return new WaitForSeconds(2.5f);
		popClicked_ENC = true;
		globalvariables.ENC_round_button_clicked = false;
		globalvariables.load_SF_Object_to_centre_ENC = true;
	}

	public virtual System.Collections.IEnumerator AnimateSliderBox_in_HD()
	{
		// Starts only from the resting value 1020 and steps 5 per frame to 875, which takes 29
		// frames.
		if (MyBoxDownFinal_HD == 1020f)
		{
			while (MyBoxDownFinal_HD > 875f)
			{
				MyBoxDownFinal_HD -= 5;
				yield return null;
			}
		}
		popClicked_ENC = true;
	}

	public virtual System.Collections.IEnumerator AnimateSliderBox_out_HD()
	{
		// The reverse of the slide-in: from 875, 29 steps of 5 back up to 1020, then the panel is
		// flagged hidden.
		if (MyBoxDownFinal_HD == 875f)
		{
			while (MyBoxDownFinal_HD < 1020f)
			{
				MyBoxDownFinal_HD += 5;
				yield return null;
			}
		}
		popClicked_ENC = false;
	}

	public virtual void Main()
	{
	}
}
