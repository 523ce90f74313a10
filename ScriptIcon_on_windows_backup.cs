/*
 * Drives a 2.5-inch hard drive info popup. FixedUpdate shows the icon only while target_SF faces
 * HD_To_LookAt_object, and a held mouse ray on the sphere25HD icon disables sibling icon scripts
 * and starts dissolve_SF, which sets popClicked_25HD after 3.5 seconds. OnGUI reads that static
 * flag to pin the window either on screen or below it. The window's close button runs
 * SF_buttonClicked, which restores the drive, the icon scripts and the shared flags, and starts a
 * rotation that FixedUpdate applies through ObjectFaceCamera.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ScriptIcon_on_windows_backup : MonoBehaviour
{
	public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_25HD;
	public GameObject gameObject_std_tray;
	public GameObject gameObject_25HD_ToFollow_cube;
	public Vector3 followthisObject_for_25HD;
	private object layerMask;
	public GameObject HD_To_LookAt_object;
	[NonSerialized]
	public static bool popClicked_25HD;
	[NonSerialized]
	public static bool popClicked_25HD_pushOut;
	public int MyBoxDownFinal_SF;
	public float MyBoxDownFinal_HD;
	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture Nav_width;
	public Texture popTxtBG;
	public Texture tex2;
	public Texture CCtexture;
	public Renderer HD25_icon;
	public Rect windowRect1;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;
	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	public object divide_cross_SF;
	private float increment;
	public float speed;
	public int count;
	private bool isClicked;
	public Transform startpos;
	public Transform Target;
	public Transform ObjectToRotateBack;
	public float RotationSpeed;
	public Quaternion _lookRotation;
	public Vector3 _direction;
	[NonSerialized]
	public static bool rotation_on;
	public Transparency_All dissolve_object;
	public Transparency_Off_all enable_object;
	public MyGui_StdDriveTray Guiscript;
	public Transform target_SF;
	
	public ScriptIcon_on_windows_backup()
	{
		MyBoxDownFinal_SF = 1020;
		MyBoxDownFinal_HD = 1020f;
		speed = 0.05f;
		count = 1;
	}
	
	public virtual void Start()
	{
		gameObject2 = gameObject;
		int windowWidth = 640;
		int screenWidth = Screen.width;
		int freeWidth = screenWidth - windowWidth;
		// Integer division, so a 1920-pixel screen gives 640; OnGUI overrides this x every frame
		// with its own clamp.
		divide_cross_SF = freeWidth / 2;
		windowRect1 = new Rect(RuntimeServices.UnboxSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180f);
		startpos = HD25_icon.transform;
	}
	
	public virtual void OnGUI()
	{
		Color transparentColor = GUI.backgroundColor;
		transparentColor.a = 0;
		GUI.backgroundColor = transparentColor;
		windowRect1 = GUI.Window(0, windowRect1, new GUI.WindowFunction(DoMyWindow), string.Empty);
		// Equal bounds pin x to (Screen.width - 800) / 2, so dragging cannot move the window
		// sideways; 1920 pixels gives 560.
		windowRect1.x = Mathf.Clamp(windowRect1.x, (float)((Screen.width - 800) / 2), (float)((Screen.width - 800) / 2));
		if (popClicked_25HD)
		{
			// In the shown state, with the 180-pixel height set in Start and a 1080-pixel screen,
			// y may range from 907 to 972.
			windowRect1.y = Mathf.Clamp(windowRect1.y, Screen.height + 7 - windowRect1.height, Screen.height + 72 - windowRect1.height);
		}
		else
		{
			// In the hidden state, y is pinned to Screen.height + 120, below the bottom edge of
			// the screen.
			windowRect1.y = Mathf.Clamp(windowRect1.y, Screen.height + 300 - windowRect1.height, Screen.height + 300 - windowRect1.height);
		}
		if (popClicked_25HD_pushOut)
		{
			windowRect1.y = Mathf.Clamp(windowRect1.y, Screen.height + 300 - windowRect1.height, Screen.height + 300 - windowRect1.height);
			popClicked_25HD_pushOut = false;
		}
		Color opaqueColor = GUI.backgroundColor;
		opaqueColor.a = 1;
		GUI.backgroundColor = opaqueColor;
	}
	
	public virtual void DoMyWindow(int windowID)
	{
		GUILayout.BeginArea(new Rect(5f, 30f, Screen.width - 10, 145f), "2.5 Hard Drive", GUI.skin.window);
		GUI.Label(new Rect(5f, 25f, Screen.width - 10, 145f), "-  A maximum of 1,152 2.5-inch hard disk drives per system.", cctextstyle);
		GUI.Label(new Rect(5f, 45f, Screen.width - 10, 145f), "-  A maximum of 128 2.5-inch solid-state drives per system.", cctextstyle);
		GUILayout.EndArea();
		Color transparentColor = GUI.backgroundColor;
		transparentColor.a = 0;
		GUI.backgroundColor = transparentColor;
		Rect closeButtonRect = new Rect(0f, 0f, 55f, 55f);
		GUI.RepeatButton(new Rect(Screen.width - 50, 24f, 30f, 35f), butforCCtextBox, butStyleforCCtextBox);
		// RepeatButton is true on every frame the button is held. SF_buttonClicked needs isClicked
		// already true, so the first held frame only sets the flag and the reset runs on a later
		// held frame.
		if (GUI.RepeatButton(closeButtonRect, new GUIContent(popTxtBG_cross, "Click to close the text")))
		{
			SF_buttonClicked();
			isClicked = true;
		}
		if (closeButtonRect.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(new Rect(20f, -10f, 175f, 40f), tex2, ScaleMode.StretchToFill, true, 10f);
		}
		Color opaqueColor = GUI.backgroundColor;
		opaqueColor.a = 1;
		GUI.backgroundColor = opaqueColor;
		GUI.DragWindow();
	}
	
	/// <summary>
	/// Turns ObjectToRotateBack a fraction toward Target on each call. FixedUpdate calls it while
	/// rotation_on is set, and globalvariables.BackToMainController stays true until the turn is
	/// done.
	/// </summary>
	public virtual void ObjectFaceCamera()
	{
		globalvariables.BackToMainController = true;
		_direction = (Target.position - ObjectToRotateBack.transform.position).normalized;
		_lookRotation = Quaternion.LookRotation(_direction);
		// Inside FixedUpdate, deltaTime is the fixed step, so with RotationSpeed 5 and a 0.02 step
		// each call closes 10% of the remaining angle.
		ObjectToRotateBack.transform.rotation = Quaternion.Slerp(ObjectToRotateBack.transform.rotation, _lookRotation, Time.deltaTime * RotationSpeed);
		// Unity's quaternion equality tolerates a tiny difference, so the slowing approach still
		// ends and clears rotation_on.
		if (ObjectToRotateBack.transform.rotation == _lookRotation)
		{
			rotation_on = false;
			globalvariables.BackToMainController = false;
			print("rotation_on" + rotation_on);
		}
	}
	
	/// <summary>
	/// Close action of the popup: hides the window, undoes the dissolve, moves the drive back to
	/// the tracked cube position, re-enables the sibling icon scripts and narrows the field of
	/// view. It acts only while isClicked is set and the left button is held.
	/// </summary>
	public virtual void SF_buttonClicked()
	{
		if (isClicked && Input.GetMouseButton(0))
		{
			rotation_on = true;
			if (popClicked_25HD)
			{
				popClicked_25HD = false;
				popClicked_25HD_pushOut = true;
			}
			globalvariables.hideOtherObject_HD = false;
			dissolve_object.enabled = false;
			enable_object.enabled = true;
			Vector3 positionX = gameObject_25HD.transform.position;
			positionX.x = followthisObject_for_25HD.x;
			gameObject_25HD.transform.position = positionX;
			Vector3 positionY = gameObject_25HD.transform.position;
			positionY.y = followthisObject_for_25HD.y;
			gameObject_25HD.transform.position = positionY;
			Vector3 positionZ = gameObject_25HD.transform.position;
			positionZ.z = followthisObject_for_25HD.z;
			gameObject_25HD.transform.position = positionZ;
			layerMask = 16384;
			globalvariables.touchedIcon_SF = false;
			((ScriptOnIcon_ENC_for_Windows)GetComponent(typeof(ScriptOnIcon_ENC_for_Windows))).enabled = true;
			((ScriptOnIcons_Power_for_windows)GetComponent(typeof(ScriptOnIcons_Power_for_windows))).enabled = true;
			((ComboBox_touchscreen_new1)GetComponent(typeof(ComboBox_touchscreen_new1))).enabled = true;
			isClicked = false;
			camera.fieldOfView = 5f;
			globalvariables.load_SF_Object_to_centre = false;
		}
	}
	
	/// <summary>
	/// Same reset as SF_buttonClicked, but with no click guard, no rotation and no field-of-view
	/// change.
	/// </summary>
	public virtual void home_buttonClicked()
	{
		if (popClicked_25HD)
		{
			popClicked_25HD = false;
			popClicked_25HD_pushOut = true;
		}
		globalvariables.hideOtherObject_HD = false;
		dissolve_object.enabled = false;
		enable_object.enabled = true;
		Vector3 positionX = gameObject_25HD.transform.position;
		positionX.x = followthisObject_for_25HD.x;
		gameObject_25HD.transform.position = positionX;
		Vector3 positionY = gameObject_25HD.transform.position;
		positionY.y = followthisObject_for_25HD.y;
		gameObject_25HD.transform.position = positionY;
		Vector3 positionZ = gameObject_25HD.transform.position;
		positionZ.z = followthisObject_for_25HD.z;
		gameObject_25HD.transform.position = positionZ;
		layerMask = 16384;
		globalvariables.touchedIcon_SF = false;
		((ScriptOnIcon_ENC_for_Windows)GetComponent(typeof(ScriptOnIcon_ENC_for_Windows))).enabled = true;
		((ScriptOnIcons_Power_for_windows)GetComponent(typeof(ScriptOnIcons_Power_for_windows))).enabled = true;
		((ComboBox_touchscreen_new1)GetComponent(typeof(ComboBox_touchscreen_new1))).enabled = true;
		globalvariables.load_SF_Object_to_centre = false;
	}
	
	/// <summary>
	/// The SF and HD variants behave alike: each pair only switches Guiscript on or off.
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
		if (rotation_on)
		{
			ObjectFaceCamera();
		}
		if (Time.frameCount % 30 == 0)
		{
			GC.Collect();
		}
		// A dot product above 0.98 means target_SF looks within about 11.5 degrees of the icon
		// target. While the icon is marked touched, the facing branch leaves the mask and the icon
		// alone.
		Vector3 directionToIcon = (HD_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		if (!(Vector3.Dot(target_SF.transform.forward, directionToIcon) <= 0.98f))
		{
			if (!globalvariables.touchedIcon_SF)
			{
				layerMask = 16384;
				HD25_icon.enabled = true;
				globalvariables.HD_icon_facing = true;
			}
		}
		else
		{
			// -16385 is the bitwise complement of 16384, so the ray then tests every layer except
			// that one.
			layerMask = -16385;
			HD25_icon.enabled = false;
			globalvariables.HD_icon_facing = false;
		}
		followthisObject_for_25HD.x = gameObject_25HD_ToFollow_cube.transform.position.x;
		followthisObject_for_25HD.y = gameObject_25HD_ToFollow_cube.transform.position.y;
		followthisObject_for_25HD.z = gameObject_25HD_ToFollow_cube.transform.position.z;
		if (Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit, 100f, RuntimeServices.UnboxInt32(layerMask)))
			{
				if (hit.collider.gameObject.tag == "sphere25HD")
				{
					globalvariables.touchedIcon_SF = true;
					popClicked_25HD = false;
					// Dropping the icon layer from the mask stops the held button from hitting the
					// icon again on later steps and restarting dissolve_SF.
					layerMask = -16385;
					((ScriptOnIcon_ENC_for_Windows)GetComponent(typeof(ScriptOnIcon_ENC_for_Windows))).enabled = false;
					((ScriptOnIcons_Power_for_windows)GetComponent(typeof(ScriptOnIcons_Power_for_windows))).enabled = false;
					globalvariables.HD_round_button_clicked = true;
					if (globalvariables.touchedIcon_SF)
					{
						if (!popClicked_25HD)
						{
							disableSF_txt();
						}
					}
					StartCoroutine_Auto(dissolve_SF());
				}
			}
		}
	}
	
	/// <summary>
	/// Jumps straight to the dissolved state that dissolve_SF reaches, without its delays and
	/// without setting popClicked_25HD.
	/// </summary>
	public virtual void reset_HD()
	{
		HD25_icon.enabled = false;
		globalvariables.hideOtherObject_HD = true;
		dissolve_object.enabled = true;
		enable_object.enabled = false;
		globalvariables.load_SF_Object_to_centre = true;
	}
	
	/// <summary>
	/// After a touch, the icon hides at once and the dissolve turns on at 1 second. At 3.5 seconds
	/// the popup flag is set for OnGUI and the object centring flag is raised.
	/// </summary>
	public virtual IEnumerator dissolve_SF()
	{
		HD25_icon.enabled = false;
		yield return new WaitForSeconds(1f);
		globalvariables.hideOtherObject_HD = true;
		dissolve_object.enabled = true;
		enable_object.enabled = false;
		yield return new WaitForSeconds(2.5f);
		popClicked_25HD = true;
		globalvariables.HD_round_button_clicked = false;
		globalvariables.load_SF_Object_to_centre = true;
	}
	
	public virtual IEnumerator AnimateSliderBox_in()
	{
		// Runs only from exactly y 842, stepping 5 pixels per frame to 742 in 20 frames; the flag
		// is set even if no slide took place.
		if (windowRect1.y == 842)
		{
			while (windowRect1.y > 742)
			{
				windowRect1.y -= 5;
				yield return null;
			}
		}
		popClicked_25HD = true;
	}
	
	public virtual IEnumerator AnimateSliderBox_out()
	{
		// Mirror of the slide-in: from exactly 742 down to 842 in 20 frames, then clears the flag.
		if (windowRect1.y == 742)
		{
			while (windowRect1.y < 842)
			{
				windowRect1.y += 5;
				yield return null;
			}
		}
		popClicked_25HD = false;
	}
}
