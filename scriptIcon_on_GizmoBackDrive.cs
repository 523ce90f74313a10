/*
 * Drives one clickable icon in a 3D gizmo scene and the text panel it opens. Each FixedUpdate
 * shows the icon only while target_SF faces BackDrive_To_LookAt_object. A left-click raycast that
 * hits an object tagged backDrive_tag starts dissolve_SF, which hides the icons, swaps the
 * transparency scripts and, 4.5 seconds later, sets the static popClicked_BackDrive. While that
 * flag is set, OnGUI draws a bottom panel whose visible height, heightValue, is stepped by the
 * AnimateSliderBox coroutines. SF_buttonClicked or home_buttonClicked closes the panel, clears the
 * flags, re-enables the sibling icon scripts and moves the drive back to the followed cube's
 * position.
 */
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[global::System.Serializable]
public class scriptIcon_on_GizmoBackDrive : MonoBehaviour
{
	/// <summary>
	/// Reused as the out parameter of the raycast in FixedUpdate.
	/// </summary>
	public RaycastHit hit = new RaycastHit();

	public GameObject gameObject2;

	public GameObject gameObject_BackDrive;

	public GameObject gameObject_Gizmo;

	public GameObject gameObject_BackDrive_ToFollow_cube;

	/// <summary>
	/// Copy of the follow cube's position, refreshed every FixedUpdate; both close methods move
	/// gameObject_BackDrive back to it.
	/// </summary>
	public Vector3 followthisObject_for_BackDrive;

	/// <summary>
	/// Boxed int raycast mask. It is set to 33554432 while the icon may be clicked and to
	/// -33554433, its bitwise complement, while it may not, and is unboxed for Physics.Raycast.
	/// </summary>
	private object layerMask_BackDrive;

	public GameObject BackDrive_To_LookAt_object;

	/// <summary>
	/// Static, so shared by every instance: true while the panel is shown, set by dissolve_SF and
	/// cleared by a click or by the close methods.
	/// </summary>
	[global::System.NonSerialized]
	public static bool popClicked_BackDrive;

	/// <summary>
	/// Set true whenever the panel is closed through SF_buttonClicked or home_buttonClicked.
	/// </summary>
	[global::System.NonSerialized]
	public static bool popClicked_BackDrive_pushOut;

	/// <summary>
	/// Used as the y of windowRect1_ONE in Start.
	/// </summary>
	public int MyBoxDownFinal_SF = 1020;

	public float MyBoxDownFinal_HD = 1020f;

	public Texture popTxtBar_SF;

	public Texture popTxtBG_cross;

	public Texture popTxtBG;

	public Texture tex2;

	public Renderer BackDrive_icon;

	public Renderer TopMB_icon;

	public Rect windowRect1_ONE = new Rect(0f, 0f, 0f, 0f);

	public GUIStyle cctextstyle_header;

	public GUIStyle cctextstyle;

	public GUIStyle Othertextstyle;

	public GUIContent butforCCtextBox;

	public GUIStyle butStyleforCCtextBox;

	/// <summary>
	/// Boxed int x offset that centres a 640-pixel-wide box, computed in Start.
	/// </summary>
	public object divide_cross_SF;

	private float increment;

	public float speed = 0.05f;

	public int count = 1;

	/// <summary>
	/// Set after the close button first reports a press; SF_buttonClicked acts only once it is
	/// true.
	/// </summary>
	private bool isClicked;

	/// <summary>
	/// Pixels of the panel shown above the bottom screen edge. OnGUI places the area at
	/// Screen.height - heightValue, so 115 shows the whole 115-pixel area and 80 only its top 80
	/// pixels.
	/// </summary>
	public int heightValue;

	public Rect popTxt_SF_closeButton = new Rect(0f, 0f, 0f, 0f);

	[global::System.NonSerialized]
	public static bool ccTxtBoxUpDown;

	/// <summary>
	/// Size of the collapse button; butWidth1 and butHeight1 size the expand button. One pair is
	/// always 0x0, so only one of the two buttons can be hit, starting with the collapse button.
	/// </summary>
	public int butWidth = 45;

	public int butHeight = 50;

	public int butWidth1;

	public int butHeight1;

	public Transform Target;

	public Transform ObjectToRotateBack;

	public float RotationSpeed;

	public Quaternion _lookRotation = new Quaternion();

	public Vector3 _direction = new Vector3();

	[global::System.NonSerialized]
	public static bool rotation_on;

	public Transparency_All_Gizmo dissolve_object_Gizmo;

	public Transparency_All_off_Gizmo enable_object_Gizmo;

	public MyGui_Gizmo Guiscript;

	public Transform target_SF;

	public virtual void Start()
	{
		gameObject2 = gameObject;
		int num = 640;
		int width = Screen.width;
		int num2 = width - num;
		// Integer division: for a 1920-pixel screen (1920 - 640) / 2 = 640; for an odd width such
		// as 1025 the half pixel is dropped, giving 192.
		divide_cross_SF = num2 / 2;
		windowRect1_ONE = new Rect(RuntimeServices.UnboxSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180f);
		cctextstyle_header = new GUIStyle();
		// Header and body styles load the same "tahoma" resource and differ only in bold.
		Font font = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle_header.font = font;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		cctextstyle_header.normal.textColor = Color.white;
		cctextstyle = new GUIStyle();
		Font font2 = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle.font = font2;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		cctextstyle.normal.textColor = Color.white;
	}

	public virtual void OnGUI()
	{
		if (popClicked_BackDrive)
		{
			// Started on every GUI pass while the panel is open, but AnimateSliderBox_in animates
			// only from exactly 75 and raises the value before its first yield, so later passes
			// see 80 and their coroutines end at once.
			StartCoroutine_Auto(AnimateSliderBox_in());
			GUILayout.BeginArea(new Rect(5f, Screen.height - heightValue, Screen.width - 10, 115f), string.Empty, GUI.skin.window);
			GUI.Label(new Rect(35f, -1f, Screen.width - 10, 115f), "Power Supply", cctextstyle_header);
			GUI.Label(new Rect(35f, 21f, Screen.width - 10, 115f), "Each node is powered by dual hot-swappable power supply units for redundancy.", cctextstyle);
			// Alpha is zeroed so the close button draws only its cross texture, then set to 1 for
			// the toggle buttons.
			Color backgroundColor = GUI.backgroundColor;
			backgroundColor.a = 0f;
			GUI.backgroundColor = backgroundColor;
			popTxt_SF_closeButton = new Rect(-10f, -10f, 50f, 50f);
			// RepeatButton reports true on every pass while held. isClicked is set after the call,
			// so the first report only arms it, and SF_buttonClicked does its work on a later
			// report while the left mouse button is still down.
			if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text")))
			{
				SF_buttonClicked();
				isClicked = true;
			}
			// Hover highlight: tex2 is drawn as a 350x28 strip beside the cross while the pointer
			// is over it.
			if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
			{
				GUI.DrawTexture(new Rect(35f, 0f, 350f, 28f), tex2, ScaleMode.StretchToFill, true, 10f);
			}
			Color backgroundColor2 = GUI.backgroundColor;
			backgroundColor2.a = 1f;
			GUI.backgroundColor = backgroundColor2;
			// Collapse: AnimateSliderBox_out lowers a panel at 115, and AnimateSliderBox_out_new
			// one at 120, the height reached after expanding. The sizes then swap, and the extra
			// RepeatButton calls draw both buttons with their new sizes in the same pass.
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
			// Expand: raises a panel at 80 up to 120 and swaps the button sizes back.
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
	/// Acts only while armed and the left button is held. It reverses what the click and
	/// dissolve_SF did: it restores flags, transparency scripts, sibling icon scripts and the
	/// drive's position, resets the field of view and the gizmo's rotation, and sets TopMB_icon
	/// back to 0.17 on every axis after dissolve_SF zeroed it.
	/// </summary>
	public virtual void SF_buttonClicked()
	{
		if (isClicked && Input.GetMouseButton(0))
		{
			if (popClicked_BackDrive)
			{
				popClicked_BackDrive = false;
				popClicked_BackDrive_pushOut = true;
			}
			globalvariables.hideOtherObject_GizmoBackDrive = false;
			dissolve_object_Gizmo.enabled = false;
			enable_object_Gizmo.enabled = true;
			globalvariables.load_BackDrive_Object_to_centre = false;
			// The three lines copy followthisObject_for_BackDrive into the position one axis at a
			// time.
			gameObject_BackDrive.transform.position = new Vector3(followthisObject_for_BackDrive.x, gameObject_BackDrive.transform.position.y, gameObject_BackDrive.transform.position.z);
			gameObject_BackDrive.transform.position = new Vector3(gameObject_BackDrive.transform.position.x, followthisObject_for_BackDrive.y, gameObject_BackDrive.transform.position.z);
			gameObject_BackDrive.transform.position = new Vector3(gameObject_BackDrive.transform.position.x, gameObject_BackDrive.transform.position.y, followthisObject_for_BackDrive.z);
			// Together with clearing touchedIcon_BackDrive, this lets FixedUpdate make the icon
			// clickable again once it is faced.
			layerMask_BackDrive = 33554432;
			globalvariables.touchedIcon_BackDrive = false;
			((scriptIcon_on_GizmoBlackDrive)GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).enabled = true;
			((ScriptIcon_on_GizmoNewDrive)GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))).enabled = true;
			((ScriptIcon_on_GizmoFan)GetComponent(typeof(ScriptIcon_on_GizmoFan))).enabled = true;
			((scriptIcon_on_TopMotherB)GetComponent(typeof(scriptIcon_on_TopMotherB))).enabled = true;
			((ComboBox_Gizmo)GetComponent(typeof(ComboBox_Gizmo))).enabled = true;
			isClicked = false;
			camera.fieldOfView = 8f;
			gameObject_Gizmo.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
			((Component)TopMB_icon).transform.localScale = new Vector3(0.17f, ((Component)TopMB_icon).transform.localScale.y, ((Component)TopMB_icon).transform.localScale.z);
			((Component)TopMB_icon).transform.localScale = new Vector3(((Component)TopMB_icon).transform.localScale.x, 0.17f, ((Component)TopMB_icon).transform.localScale.z);
			((Component)TopMB_icon).transform.localScale = new Vector3(((Component)TopMB_icon).transform.localScale.x, ((Component)TopMB_icon).transform.localScale.y, 0.17f);
		}
	}

	/// <summary>
	/// Same reset as SF_buttonClicked but with no click guard and no gizmo rotation.
	/// </summary>
	public virtual void home_buttonClicked()
	{
		if (popClicked_BackDrive)
		{
			popClicked_BackDrive = false;
			popClicked_BackDrive_pushOut = true;
		}
		globalvariables.hideOtherObject_GizmoBackDrive = false;
		dissolve_object_Gizmo.enabled = false;
		enable_object_Gizmo.enabled = true;
		gameObject_BackDrive.transform.position = new Vector3(followthisObject_for_BackDrive.x, gameObject_BackDrive.transform.position.y, gameObject_BackDrive.transform.position.z);
		gameObject_BackDrive.transform.position = new Vector3(gameObject_BackDrive.transform.position.x, followthisObject_for_BackDrive.y, gameObject_BackDrive.transform.position.z);
		gameObject_BackDrive.transform.position = new Vector3(gameObject_BackDrive.transform.position.x, gameObject_BackDrive.transform.position.y, followthisObject_for_BackDrive.z);
		layerMask_BackDrive = 33554432;
		globalvariables.touchedIcon_BackDrive = false;
		((scriptIcon_on_GizmoBlackDrive)GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).enabled = true;
		((ScriptIcon_on_GizmoNewDrive)GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))).enabled = true;
		((ScriptIcon_on_GizmoFan)GetComponent(typeof(ScriptIcon_on_GizmoFan))).enabled = true;
		((scriptIcon_on_TopMotherB)GetComponent(typeof(scriptIcon_on_TopMotherB))).enabled = true;
		((ComboBox_Gizmo)GetComponent(typeof(ComboBox_Gizmo))).enabled = true;
		isClicked = false;
		camera.fieldOfView = 8f;
		globalvariables.load_BackDrive_Object_to_centre = false;
		((Component)TopMB_icon).transform.localScale = new Vector3(0.17f, ((Component)TopMB_icon).transform.localScale.y, ((Component)TopMB_icon).transform.localScale.z);
		((Component)TopMB_icon).transform.localScale = new Vector3(((Component)TopMB_icon).transform.localScale.x, 0.17f, ((Component)TopMB_icon).transform.localScale.z);
		((Component)TopMB_icon).transform.localScale = new Vector3(((Component)TopMB_icon).transform.localScale.x, ((Component)TopMB_icon).transform.localScale.y, 0.17f);
	}

	/// <summary>
	/// The SF and HD enable/disable pairs are identical: each only switches Guiscript and does
	/// nothing if it is already in that state.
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
		// Forces a full garbage collection on each frame whose count is a multiple of 30.
		if (Time.frameCount % 30 == 0)
		{
			System.GC.Collect();
		}
		Vector3 normalized = (BackDrive_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		// The dot of two unit vectors is the cosine of their angle, so the icon counts as faced
		// when target_SF's forward lies within about 11.5 degrees of the direction to
		// BackDrive_To_LookAt_object (cos 11.5° ≈ 0.98).
		if (!(Vector3.Dot(target_SF.transform.forward, normalized) <= 0.98f))
		{
			// Once the icon is touched, facing it changes nothing, so the mask keeps the excluding
			// value set at the hit.
			if (!globalvariables.touchedIcon_BackDrive)
			{
				layerMask_BackDrive = 33554432;
				BackDrive_icon.enabled = true;
				globalvariables.BackDrive_icon_facing = true;
			}
		}
		else
		{
			// Not faced: the icon is hidden and its mask value excluded, whatever
			// touchedIcon_BackDrive is.
			layerMask_BackDrive = -33554433;
			BackDrive_icon.enabled = false;
			globalvariables.BackDrive_icon_facing = false;
		}
		followthisObject_for_BackDrive.x = gameObject_BackDrive_ToFollow_cube.transform.position.x;
		followthisObject_for_BackDrive.y = gameObject_BackDrive_ToFollow_cube.transform.position.y;
		followthisObject_for_BackDrive.z = gameObject_BackDrive_ToFollow_cube.transform.position.z;
		Ray ray = default(Ray);
		if (Input.GetMouseButton(0))
		{
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Only while the left button is held: the ray reaches 100 units, uses the current
			// mask, and must hit a collider tagged backDrive_tag.
			if (Physics.Raycast(ray, out hit, 100f, RuntimeServices.UnboxInt32(layerMask_BackDrive)) && ((Component)hit.collider).gameObject.tag == "backDrive_tag")
			{
				globalvariables.touchedIcon_BackDrive = true;
				popClicked_BackDrive = false;
				// Setting the excluding mask right after the hit, with touchedIcon_BackDrive now
				// true, keeps later steps from hitting again and restarting dissolve_SF until a
				// close method resets both.
				layerMask_BackDrive = -33554433;
				((scriptIcon_on_GizmoBlackDrive)GetComponent(typeof(scriptIcon_on_GizmoBlackDrive))).enabled = false;
				((ScriptIcon_on_GizmoNewDrive)GetComponent(typeof(ScriptIcon_on_GizmoNewDrive))).enabled = false;
				((ScriptIcon_on_GizmoFan)GetComponent(typeof(ScriptIcon_on_GizmoFan))).enabled = false;
				((scriptIcon_on_TopMotherB)GetComponent(typeof(scriptIcon_on_TopMotherB))).enabled = false;
				globalvariables.BackDrive_round_button_clicked = true;
				if (globalvariables.touchedIcon_BackDrive && !popClicked_BackDrive)
				{
					disableSF_txt();
				}
				StartCoroutine_Auto(dissolve_SF());
			}
		}
	}

	/// <summary>
	/// Timed hand-off from click to panel: the icons are hidden and TopMB_icon is scaled to zero at
	/// once, the dissolve script is swapped in after 2 s, and the panel opens 2.5 s later, 4.5 s
	/// after the click.
	/// </summary>
	public virtual IEnumerator dissolve_SF()
	{
		BackDrive_icon.enabled = false;
		TopMB_icon.enabled = false;
		((Component)TopMB_icon).transform.localScale = new Vector3(0f, ((Component)TopMB_icon).transform.localScale.y, ((Component)TopMB_icon).transform.localScale.z);
		((Component)TopMB_icon).transform.localScale = new Vector3(((Component)TopMB_icon).transform.localScale.x, 0f, ((Component)TopMB_icon).transform.localScale.z);
		((Component)TopMB_icon).transform.localScale = new Vector3(((Component)TopMB_icon).transform.localScale.x, ((Component)TopMB_icon).transform.localScale.y, 0f);
		yield return new WaitForSeconds(2f);
		globalvariables.hideOtherObject_GizmoBackDrive = true;
		dissolve_object_Gizmo.enabled = true;
		enable_object_Gizmo.enabled = false;
		yield return new WaitForSeconds(2.5f);
		// From the next GUI pass, OnGUI draws the panel.
		popClicked_BackDrive = true;
		globalvariables.BackDrive_round_button_clicked = false;
		globalvariables.load_BackDrive_Object_to_centre = true;
	}

	public virtual IEnumerator AnimateSliderBox_in()
	{
		// From 75, the loop adds 5 per frame through 80, 85 … 120, exits once the value passes
		// 115, then takes 5 back, so the panel rests at 115. Any other start value is left alone.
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

	public virtual IEnumerator AnimateSliderBox_in_new()
	{
		// From 80 it climbs 5 per frame to 120 and stays there, which is the value
		// AnimateSliderBox_out_new starts from.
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
	/// Works only from 115. It steps down by 5 until it reaches 80.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out()
	{
		if (heightValue == 115)
		{
			// One step per frame, so 115 down to 80 takes seven frames.
			while (heightValue > 80)
			{
				heightValue -= 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// Works only from 120. It steps down by 5 until it reaches 80.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out_new()
	{
		if (heightValue == 120)
		{
			// Eight frames from 120 down to 80.
			while (heightValue > 80)
			{
				heightValue -= 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// Sets heightValue to 115, the fully shown height that AnimateSliderBox_out starts from.
	/// </summary>
	public virtual void Main()
	{
		heightValue = 115;
	}
}
