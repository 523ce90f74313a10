/*
 * Shows a one-line description panel for a 2.5-inch hard drive part. It also handles the clickable
 * 3D icon that opens the panel and the close action that undoes it. FixedUpdate shows the icon
 * only while target_SF faces the part, records where the part should return to, and starts
 * dissolve_SF when the icon is clicked. dissolve_SF hides the other icons, swaps the transparency
 * components, and after 4.5 seconds sets popClicked_NewDrive so OnGUI draws the sliding panel.
 * Closing the panel through SF_buttonClicked or home_buttonClicked reverses those steps and
 * re-enables the sibling icon scripts on the same GameObject.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ScriptIcon_on_GizmoNewDrive : MonoBehaviour
{
	public RaycastHit hit;

	public GameObject gameObject2;

	public GameObject gameObject_NewDrive;

	public GameObject gameObject_Gizmo;

	public GameObject gameObject_NewDrive_ToFollow_cube;

	/// <summary>
	/// Refreshed every physics step from gameObject_NewDrive_ToFollow_cube. The close handlers move
	/// gameObject_NewDrive back to this point.
	/// </summary>
	public Vector3 followthisObject_for_NewDrive;

	/// <summary>
	/// A boxed int passed to Physics.Raycast. It holds either a mask with a single bit set or its
	/// bitwise complement (-134217729 == ~134217728), which matches every layer except that one.
	/// </summary>
	private object layerMask_NewDrive;

	public GameObject NewDrive_To_LookAt_object;

	/// <summary>
	/// While true, OnGUI draws the panel. dissolve_SF sets it, and a click on the icon or either
	/// close handler clears it.
	/// </summary>
	[NonSerialized]
	public static bool popClicked_NewDrive;

	[NonSerialized]
	public static bool popClicked_NewDrive_pushOut;

	public int MyBoxDownFinal_SF;

	public float MyBoxDownFinal_HD;

	public Texture popTxtBar_SF;

	public Texture popTxtBG_cross;

	public Texture popTxtBG;

	public Texture tex2;

	public Renderer newDrive_icon;

	public Renderer blackDrive_icon;

	public Renderer Fan_icon;

	public Rect windowRect1_ONE;

	public GUIStyle cctextstyle_header;

	public GUIStyle cctextstyle;

	public GUIStyle Othertextstyle;

	public GUIContent butforCCtextBox;

	public GUIStyle butStyleforCCtextBox;

	public object divide_cross_SF;

	private float increment;

	public float speed;

	public int count;

	private bool isClicked;

	/// <summary>
	/// How many pixels of the panel rise above the screen's bottom edge. The animation coroutines
	/// move it between 75, 80, 115 and 120 in steps of 5.
	/// </summary>
	public int heightValue;

	public Rect popTxt_SF_closeButton;

	[NonSerialized]
	public static bool ccTxtBoxUpDown;

	/// <summary>
	/// butWidth/butHeight and butWidth1/butHeight1 size two toggle buttons drawn at the same spot.
	/// At any time one pair is zero, so only the other button can be clicked.
	/// </summary>
	public int butWidth;

	public int butHeight;

	public int butWidth1;

	public int butHeight1;

	public Transform Target;

	public Transform ObjectToRotateBack;

	public float RotationSpeed;

	public Quaternion _lookRotation;

	public Vector3 _direction;

	[NonSerialized]
	public static bool rotation_on;

	public Transparency_All_Gizmo dissolve_object_Gizmo;

	public Transparency_All_off_Gizmo enable_object_Gizmo;

	public MyGui_Gizmo Guiscript;

	/// <summary>
	/// Its forward vector is compared against the direction to NewDrive_To_LookAt_object to decide
	/// whether the icon is shown.
	/// </summary>
	public Transform target_SF;

	/// <summary>
	/// butWidth1 and butHeight1 keep their default of 0, so at first only the collapse button has a
	/// clickable size.
	/// </summary>
	public ScriptIcon_on_GizmoNewDrive()
	{
		MyBoxDownFinal_SF = 1020;
		MyBoxDownFinal_HD = 1020f;
		speed = 0.05f;
		count = 1;
		butWidth = 45;
		butHeight = 50;
	}

	public virtual void Start()
	{
		gameObject2 = gameObject;
		int boxWidth = 640;
		int screenWidth = Screen.width;
		int freeWidth = screenWidth - boxWidth;
		// Left margin that would centre a 640-pixel-wide box; for example, a 1920-pixel screen
		// gives (1920 - 640) / 2 = 640.
		divide_cross_SF = freeWidth / 2;
		windowRect1_ONE = new Rect(RuntimeServices.UnboxSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180f);
		cctextstyle_header = new GUIStyle();
		Font headerFont = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle_header.font = headerFont;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		cctextstyle_header.normal.textColor = Color.white;
		cctextstyle = new GUIStyle();
		Font textFont = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle.font = textFont;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		cctextstyle.normal.textColor = Color.white;
	}

	public virtual void OnGUI()
	{
		if (popClicked_NewDrive)
		{
			// Started on every GUI event, but the coroutine only animates when heightValue is
			// exactly 75; otherwise it ends at once.
			StartCoroutine_Auto(AnimateSliderBox_in());
			// The area's top edge sits heightValue pixels above the bottom. For example, on a
			// 1080-pixel screen with heightValue 115 the panel starts at y = 965 and fits fully on
			// screen.
			GUILayout.BeginArea(new Rect(5f, Screen.height - heightValue, Screen.width - 10, 115f), string.Empty, GUI.skin.window);
			GUI.Label(new Rect(35f, -1f, Screen.width - 10, 115f), "2.5 Hard Drive", cctextstyle_header);
			GUI.Label(new Rect(35f, 21f, Screen.width - 10, 115f), "Two 2.5” mirrored hard drives store microcode.", cctextstyle);
			// Background alpha is set to 0 so the close button draws only its cross texture, with
			// no visible button frame.
			int hiddenAlpha = 0;
			Color closeColor = GUI.backgroundColor;
			closeColor.a = hiddenAlpha;
			GUI.backgroundColor = closeColor;
			popTxt_SF_closeButton = new Rect(-10f, -10f, 50f, 50f);
			// RepeatButton fires on every event while it is held. SF_buttonClicked acts only once
			// isClicked is already true and the left mouse button is down, so the close takes
			// effect on a later call during the same hold.
			if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text")))
			{
				SF_buttonClicked();
				isClicked = true;
			}
			if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
			{
				// Hover highlight over the header while the pointer is on the close button.
				GUI.DrawTexture(new Rect(35f, 0f, 350f, 28f), tex2, ScaleMode.StretchToFill, alphaBlend: true, 10f);
			}
			// Alpha is restored to 1 so later widgets in this frame draw normally.
			int shownAlpha = 1;
			Color buttonColor = GUI.backgroundColor;
			buttonColor.a = shownAlpha;
			GUI.backgroundColor = buttonColor;
			// Collapse button. It slides the panel down to 80 from either 115 or 120, then swaps
			// the sizes so the expand button at the same spot becomes the live one.
			if (GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox))
			{
				StartCoroutine_Auto(AnimateSliderBox_out());
				if (heightValue == 120)
				{
					StartCoroutine_Auto(AnimateSliderBox_out_new());
				}
				butWidth = 0;
				butHeight = 0;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 45;
				butHeight1 = 50;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			// Expand button. AnimateSliderBox_in_new raises the panel from 80 to 120, and the
			// sizes are swapped back.
			if (GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox))
			{
				StartCoroutine_Auto(AnimateSliderBox_in_new());
				butWidth = 45;
				butHeight = 50;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 0;
				butHeight1 = 0;
				GUI.RepeatButton(new Rect(Screen.width - 50, -5f, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			GUILayout.EndArea();
		}
	}

	/// <summary>
	/// Resets the scene after the panel closes. It clears the popup flags and swaps the
	/// transparency components back, then returns gameObject_NewDrive to the last followed
	/// position. It also re-enables the sibling icon scripts and the combo box, resets the camera
	/// field of view and gizmo rotation, and restores the other icons to the 0.17 scale that
	/// dissolve_SF had set to zero.
	/// </summary>
	public virtual void SF_buttonClicked()
	{
		if (isClicked && Input.GetMouseButton(0))
		{
			if (popClicked_NewDrive)
			{
				popClicked_NewDrive = false;
				popClicked_NewDrive_pushOut = true;
			}
			globalvariables.hideOtherObject_GizmoNEWDrive = false;
			dissolve_object_Gizmo.enabled = false;
			enable_object_Gizmo.enabled = true;
			globalvariables.load_GizmoNewDrive_Object_to_centre = false;
			float x = followthisObject_for_NewDrive.x;
			Vector3 position = gameObject_NewDrive.transform.position;
			position.x = x;
			gameObject_NewDrive.transform.position = position;
			float y = followthisObject_for_NewDrive.y;
			position = gameObject_NewDrive.transform.position;
			position.y = y;
			gameObject_NewDrive.transform.position = position;
			float z = followthisObject_for_NewDrive.z;
			position = gameObject_NewDrive.transform.position;
			position.z = z;
			gameObject_NewDrive.transform.position = position;
			// Makes the icon's layer hittable again for FixedUpdate's raycast.
			layerMask_NewDrive = 134217728;
			globalvariables.touchedIcon_GizmoNewDrive = false;
			((scriptIcon_on_GizmoBlackDrive)GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).enabled = true;
			((ScriptIcon_on_GizmoFan)GetComponent(typeof(ScriptIcon_on_GizmoFan))).enabled = true;
			((scriptIcon_on_GizmoBackDrive)GetComponent(typeof(scriptIcon_on_GizmoBackDrive))).enabled = true;
			((scriptIcon_on_TopMotherB)GetComponent(typeof(scriptIcon_on_TopMotherB))).enabled = true;
			((ComboBox_Gizmo)GetComponent(typeof(ComboBox_Gizmo))).enabled = true;
			isClicked = false;
			GetComponent<Camera>().fieldOfView = 8f;
			gameObject_Gizmo.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			float iconScale = 0.17f;
			Vector3 scale = ((Component)blackDrive_icon).transform.localScale;
			scale.x = iconScale;
			((Component)blackDrive_icon).transform.localScale = scale;
			scale = ((Component)blackDrive_icon).transform.localScale;
			scale.y = iconScale;
			((Component)blackDrive_icon).transform.localScale = scale;
			scale = ((Component)blackDrive_icon).transform.localScale;
			scale.z = iconScale;
			((Component)blackDrive_icon).transform.localScale = scale;
			scale = ((Component)Fan_icon).transform.localScale;
			scale.x = iconScale;
			((Component)Fan_icon).transform.localScale = scale;
			scale = ((Component)Fan_icon).transform.localScale;
			scale.y = iconScale;
			((Component)Fan_icon).transform.localScale = scale;
			scale = ((Component)Fan_icon).transform.localScale;
			scale.z = iconScale;
			((Component)Fan_icon).transform.localScale = scale;
		}
	}

	/// <summary>
	/// Same reset as SF_buttonClicked, but with no isClicked or mouse-button check and no reset of
	/// the gizmo rotation.
	/// </summary>
	public virtual void home_buttonClicked()
	{
		if (popClicked_NewDrive)
		{
			popClicked_NewDrive = false;
			popClicked_NewDrive_pushOut = true;
		}
		globalvariables.hideOtherObject_GizmoNEWDrive = false;
		dissolve_object_Gizmo.enabled = false;
		enable_object_Gizmo.enabled = true;
		float x = followthisObject_for_NewDrive.x;
		Vector3 position = gameObject_NewDrive.transform.position;
		position.x = x;
		gameObject_NewDrive.transform.position = position;
		float y = followthisObject_for_NewDrive.y;
		position = gameObject_NewDrive.transform.position;
		position.y = y;
		gameObject_NewDrive.transform.position = position;
		float z = followthisObject_for_NewDrive.z;
		position = gameObject_NewDrive.transform.position;
		position.z = z;
		gameObject_NewDrive.transform.position = position;
		layerMask_NewDrive = 134217728;
		globalvariables.touchedIcon_GizmoNewDrive = false;
		((scriptIcon_on_GizmoBlackDrive)GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).enabled = true;
		((ScriptIcon_on_GizmoFan)GetComponent(typeof(ScriptIcon_on_GizmoFan))).enabled = true;
		((scriptIcon_on_GizmoBackDrive)GetComponent(typeof(scriptIcon_on_GizmoBackDrive))).enabled = true;
		((scriptIcon_on_TopMotherB)GetComponent(typeof(scriptIcon_on_TopMotherB))).enabled = true;
		((ComboBox_Gizmo)GetComponent(typeof(ComboBox_Gizmo))).enabled = true;
		isClicked = false;
		GetComponent<Camera>().fieldOfView = 8f;
		globalvariables.load_GizmoNewDrive_Object_to_centre = false;
		float iconScale = 0.17f;
		Vector3 scale = ((Component)blackDrive_icon).transform.localScale;
		scale.x = iconScale;
		((Component)blackDrive_icon).transform.localScale = scale;
		scale = ((Component)blackDrive_icon).transform.localScale;
		scale.y = iconScale;
		((Component)blackDrive_icon).transform.localScale = scale;
		scale = ((Component)blackDrive_icon).transform.localScale;
		scale.z = iconScale;
		((Component)blackDrive_icon).transform.localScale = scale;
		scale = ((Component)Fan_icon).transform.localScale;
		scale.x = iconScale;
		((Component)Fan_icon).transform.localScale = scale;
		scale = ((Component)Fan_icon).transform.localScale;
		scale.y = iconScale;
		((Component)Fan_icon).transform.localScale = scale;
		scale = ((Component)Fan_icon).transform.localScale;
		scale.z = iconScale;
		((Component)Fan_icon).transform.localScale = scale;
	}

	/// <summary>
	/// The SF and HD enable/disable pairs act the same way, each turning the Guiscript behaviour on
	/// or off only if it is not already in that state.
	/// </summary>
	public virtual void enableSF_txt()
	{
		if (!((Behaviour)Guiscript).enabled)
		{
			((Behaviour)Guiscript).enabled = true;
		}
	}

	public virtual void enableHD_txt()
	{
		if (!((Behaviour)Guiscript).enabled)
		{
			((Behaviour)Guiscript).enabled = true;
		}
	}

	public virtual void disableSF_txt()
	{
		if (((Behaviour)Guiscript).enabled)
		{
			((Behaviour)Guiscript).enabled = false;
		}
	}

	public virtual void disableHD_txt()
	{
		if (((Behaviour)Guiscript).enabled)
		{
			((Behaviour)Guiscript).enabled = false;
		}
	}

	public virtual void FixedUpdate()
	{
		// Forces a garbage collection on every thirtieth frame.
		if (Time.frameCount % 30 == 0)
		{
			GC.Collect();
		}
		Vector3 direction = (NewDrive_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		// A dot product above 0.98 means the direction to the look-at object is within about 11.5
		// degrees of target_SF's forward. The icon is turned back on only if it has not already
		// been clicked.
		if (!(Vector3.Dot(target_SF.transform.forward, direction) <= 0.98f))
		{
			if (!globalvariables.touchedIcon_GizmoNewDrive)
			{
				layerMask_NewDrive = 134217728;
				newDrive_icon.enabled = true;
				globalvariables.GizmoNewDrive_icon_facing = true;
			}
		}
		else
		{
			layerMask_NewDrive = -134217729;
			newDrive_icon.enabled = false;
			globalvariables.GizmoNewDrive_icon_facing = false;
		}
		followthisObject_for_NewDrive.x = gameObject_NewDrive_ToFollow_cube.transform.position.x;
		followthisObject_for_NewDrive.y = gameObject_NewDrive_ToFollow_cube.transform.position.y;
		followthisObject_for_NewDrive.z = gameObject_NewDrive_ToFollow_cube.transform.position.z;
		// Everything below runs only while the left mouse button is held, and casts a ray up to
		// 100 units through the current mask.
		if (!Input.GetMouseButton(0))
		{
			return;
		}
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (!Physics.Raycast(ray, out hit, 100f, RuntimeServices.UnboxInt32(layerMask_NewDrive)))
		{
			return;
		}
		if (!(((Component)hit.collider).gameObject.tag == "newDrive_tag"))
		{
			return;
		}
		globalvariables.touchedIcon_GizmoNewDrive = true;
		popClicked_NewDrive = false;
		layerMask_NewDrive = -134217729;
		((scriptIcon_on_GizmoBlackDrive)GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).enabled = false;
		((ScriptIcon_on_GizmoFan)GetComponent(typeof(ScriptIcon_on_GizmoFan))).enabled = false;
		((scriptIcon_on_GizmoBackDrive)GetComponent(typeof(scriptIcon_on_GizmoBackDrive))).enabled = false;
		((scriptIcon_on_TopMotherB)GetComponent(typeof(scriptIcon_on_TopMotherB))).enabled = false;
		globalvariables.GizmoNewDrive_round_button_clicked = true;
		// Always true at this point, because both flags were set just above.
		if (globalvariables.touchedIcon_GizmoNewDrive && !popClicked_NewDrive)
		{
			disableSF_txt();
		}
		StartCoroutine_Auto(dissolve_SF());
	}

	/// <summary>
	/// Hides the icons and scales the black drive and fan icons to zero, then waits 2 seconds
	/// before switching from the opaque to the dissolving transparency component. After another 2.5
	/// seconds it opens the panel and asks for the part to be centred.
	/// </summary>
	public virtual IEnumerator dissolve_SF()
	{
		blackDrive_icon.enabled = false;
		newDrive_icon.enabled = false;
		Fan_icon.enabled = false;
		int hiddenScale = 0;
		Vector3 scale = ((Component)blackDrive_icon).transform.localScale;
		scale.x = hiddenScale;
		((Component)blackDrive_icon).transform.localScale = scale;
		scale = ((Component)blackDrive_icon).transform.localScale;
		scale.y = hiddenScale;
		((Component)blackDrive_icon).transform.localScale = scale;
		scale = ((Component)blackDrive_icon).transform.localScale;
		scale.z = hiddenScale;
		((Component)blackDrive_icon).transform.localScale = scale;
		scale = ((Component)Fan_icon).transform.localScale;
		scale.x = hiddenScale;
		((Component)Fan_icon).transform.localScale = scale;
		scale = ((Component)Fan_icon).transform.localScale;
		scale.y = hiddenScale;
		((Component)Fan_icon).transform.localScale = scale;
		scale = ((Component)Fan_icon).transform.localScale;
		scale.z = hiddenScale;
		((Component)Fan_icon).transform.localScale = scale;
		yield return new WaitForSeconds(2f);
		globalvariables.hideOtherObject_GizmoNEWDrive = true;
		dissolve_object_Gizmo.enabled = true;
		enable_object_Gizmo.enabled = false;
		yield return new WaitForSeconds(2.5f);
		popClicked_NewDrive = true;
		globalvariables.GizmoNewDrive_round_button_clicked = false;
		globalvariables.load_GizmoNewDrive_Object_to_centre = true;
	}

	/// <summary>
	/// Starting from 75, the loop adds 5 per frame until the value passes 115 (75 → 120), and the
	/// final step back leaves it at 115.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in()
	{
		if (heightValue == 75)
		{
			while (heightValue <= 115)
			{
				heightValue += 5;
				yield return null;
			}
			heightValue -= 5;
		}
	}

	/// <summary>
	/// Starting from 80, the value climbs in steps of 5 per frame and stops at 120, with no step
	/// back.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in_new()
	{
		if (heightValue == 80)
		{
			while (heightValue <= 115)
			{
				heightValue += 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// From 115, steps down in 5s until the value reaches 80.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out()
	{
		if (heightValue == 115)
		{
			while (heightValue > 80)
			{
				heightValue -= 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// Starting from 120, the value falls by 5 per frame until it reaches 80.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out_new()
	{
		if (heightValue == 120)
		{
			while (heightValue > 80)
			{
				heightValue -= 5;
				yield return null;
			}
		}
	}

	public virtual void Main()
	{
		// Sets the starting height of 115, which is the value AnimateSliderBox_out expects.
		heightValue = 115;
	}
}
