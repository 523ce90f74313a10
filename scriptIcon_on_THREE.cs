/*
 * Shows a clickable 3D icon while a target transform faces it, and turns a click on that icon into
 * a timed reveal of an information panel at the bottom of the screen. FixedUpdate tracks facing
 * and raycasts the mouse, then starts dissolve_SF, which hides the other icons, swaps two
 * transparency components and finally sets popClicked_THREE. While popClicked_THREE is true, OnGUI
 * draws the panel, whose vertical offset heightValue is moved in steps of 5 by the slider
 * coroutines. Pressing the close cross runs SF_buttonClicked, which puts the scene back: object
 * position, sibling icon scripts, icon scales and the shared flags. State is shared through the
 * static flags here and fields of globalvariables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class scriptIcon_on_THREE : MonoBehaviour
{
	/// <summary>
	/// Filled by the mouse raycast in FixedUpdate and read only right after a hit.
	/// </summary>
	public RaycastHit hit;

	public GameObject gameObject2;

	public GameObject gameObject_THREE;

	public GameObject gameObject_Blk_Module;

	public GameObject gameObject_THREE_ToFollow_cube;

	/// <summary>
	/// Copied from the follow cube's position on every FixedUpdate step, so the close paths can
	/// snap gameObject_THREE back to wherever the cube was last.
	/// </summary>
	public Vector3 followthisObject_for_THREE;

	/// <summary>
	/// Holds a boxed int, because the raycast unboxes it: 67108864 is only bit 26 (2^26), so the
	/// icon can be hit, and -67108865 is every bit except 26, so it can't.
	/// </summary>
	private object layerMask_THREE;

	public GameObject THREE_To_LookAt_object;

	[NonSerialized]
	public static bool popClicked_THREE;

	[NonSerialized]
	public static bool popClicked_FOUR_pushOut;

	/// <summary>
	/// Used by Start as the y position of windowRect1_THREE.
	/// </summary>
	public int MyBoxDownFinal_SF = 1020;

	public float MyBoxDownFinal_HD = 1020f;

	public Texture popTxtBar_SF;

	public Texture popTxtBG_cross;

	public Texture popTxtBG;

	public Texture tex2;

	public Renderer ONE_icon;

	public Renderer Four_icon;

	public Renderer THREE_icon;

	public Renderer TWO_icon;

	public Renderer powerUnit_icon;

	public Renderer belowPS_icon;

	public Rect windowRect1_THREE;

	public GUIStyle cctextstyle_header;

	public GUIStyle cctextstyle;

	public GUIStyle Othertextstyle;

	public GUIContent butforCCtextBox;

	public GUIStyle butStyleforCCtextBox;

	/// <summary>
	/// Boxed result of an integer division, so odd widths truncate: a 1279-pixel screen gives (1279
	/// - 640) / 2 = 319.
	/// </summary>
	public object divide_cross_SF;

	private float increment;

	public float speed = 0.05f;

	public int count = 1;

	/// <summary>
	/// Handshake with OnGUI: it is set only after SF_buttonClicked returns, so the first repeat
	/// call of the close button does nothing and a later one does the reset.
	/// </summary>
	private bool isClicked;

	/// <summary>
	/// Pixels the panel's top edge sits above the bottom of the screen; Main starts it at 115, and
	/// the slider coroutines move it between 80 and 120.
	/// </summary>
	public int heightValue;

	public Rect popTxt_SF_closeButton;

	[NonSerialized]
	public static bool ccTxtBoxUpDown;

	/// <summary>
	/// butWidth/butHeight and butWidth1/butHeight1 size two buttons drawn at the same spot; OnGUI
	/// keeps one pair zero-sized, so only the other can be hit, and swaps them to toggle collapse
	/// and expand.
	/// </summary>
	public int butWidth = 45;

	public int butHeight = 50;

	public int butWidth1;

	public int butHeight1;

	public Transform Target;

	public Transform ObjectToRotateBack;

	public float RotationSpeed;

	public Quaternion _lookRotation;

	public Vector3 _direction;

	[NonSerialized]
	public static bool rotation_on;

	/// <summary>
	/// These two components are always switched to opposite states, one on while the other is off.
	/// </summary>
	public Transparency_All_blockModule dissolve_object_blkModule;

	public Transparency_All_off_BlockModule enable_object_blkModule;

	public MyGui Guiscript;

	/// <summary>
	/// Its forward direction is tested against the look-at object in FixedUpdate to decide whether
	/// the icon is shown.
	/// </summary>
	public Transform target_SF;

	public virtual void Start()
	{
		gameObject2 = base.gameObject;
		// Width of the box that the x offset centres: on a 1280-pixel screen, (1280 - 640) / 2 =
		// 320.
		int a = 640;
		int width = Screen.width;
		int num = width - a;
		divide_cross_SF = num / 2;
		windowRect1_THREE = new Rect((float)RuntimeServices.UnboxSingle(divide_cross_SF), (float)MyBoxDownFinal_SF, (float)Screen.width, 180f);
		cctextstyle_header = new GUIStyle();
		// If no font resource of that name loads, the as cast yields null.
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
		bool flag = true;
		if (popClicked_THREE == flag)
		{
			// Started on every OnGUI call while the panel is open, but AnimateSliderBox_in only
			// moves when heightValue is exactly 75 and otherwise ends at once.
			base.StartCoroutine(AnimateSliderBox_in());
			// The area is always 115 high, so heightValue sets how much shows: on a 1080-pixel
			// screen 115 puts its top at 965, fully visible, while 80 puts it at 1000 with 35
			// pixels below the edge.
			GUILayout.BeginArea(new Rect(5f, (float)(Screen.height - heightValue), (float)(Screen.width - 10), 115f), string.Empty, GUI.skin.window);
			// Rects inside the area are relative to its top-left corner.
			GUI.Label(new Rect(35f, -1f, (float)(Screen.width - 10), 115f), "SAS Connector", cctextstyle_header);
			GUI.Label(new Rect(35f, 22f, (float)(Screen.width - 10), 115f), "2 X 6 GB SAS connector.", cctextstyle);
			// Background alpha goes to 0 so the cross button draws only its texture; the step
			// further down sets it back to 1 for the toggle buttons.
			int a = 0;
			Color backgroundColor = GUI.backgroundColor;
			float num3 = (backgroundColor.a = a);
			Color color4 = (GUI.backgroundColor = backgroundColor);
			popTxt_SF_closeButton = new Rect(-10f, -10f, 50f, 50f);
			// RepeatButton returns true on every call while the mouse is held on it, which the
			// isClicked handshake relies on.
			if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text")))
			{
				SF_buttonClicked();
				// Set after the reset has run too, so isClicked can still be true when the panel
				// next opens.
				isClicked = true;
			}
			// Inside the area, the mouse position is in the same local coordinates as the close
			// rect, so this is a hover test that shows tex2 beside the cross.
			if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
			{
				GUI.DrawTexture(new Rect(35f, 0f, 350f, 28f), tex2, ScaleMode.StretchToFill, true, 10f);
			}
			int a2 = 1;
			Color backgroundColor2 = GUI.backgroundColor;
			float num7 = (backgroundColor2.a = a2);
			Color color8 = (GUI.backgroundColor = backgroundColor2);
			// Collapse: AnimateSliderBox_out acts only from 115 and AnimateSliderBox_out_new only
			// from 120, so whichever matches lowers the panel to 80.
			if (GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth, (float)butHeight), butforCCtextBox, butStyleforCCtextBox))
			{
				base.StartCoroutine(AnimateSliderBox_out());
				if (heightValue == 120)
				{
					base.StartCoroutine(AnimateSliderBox_out_new());
				}
				// Shrinking this pair to zero and growing the other pair hands the hit area to the
				// expand button at the same spot.
				butWidth = 0;
				butHeight = 0;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth, (float)butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 45;
				butHeight1 = 50;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth1, (float)butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			// Expand: butWidth1 and butHeight1 start at 0, so this button can't be hit until a
			// collapse has sized it; AnimateSliderBox_in_new then raises the panel from 80 to 120.
			if (GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth1, (float)butHeight1), butforCCtextBox, butStyleforCCtextBox))
			{
				base.StartCoroutine(AnimateSliderBox_in_new());
				butWidth = 45;
				butHeight = 50;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth, (float)butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 0;
				butHeight1 = 0;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth1, (float)butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			GUILayout.EndArea();
		}
	}

	public virtual void SF_buttonClicked()
	{
		bool flag = true;
		// Runs only on a repeat call while the left button is still down and isClicked was set by
		// an earlier call.
		if (isClicked && Input.GetMouseButton(0))
		{
			if (popClicked_THREE == flag)
			{
				popClicked_THREE = false;
				popClicked_FOUR_pushOut = true;
			}
			// Undoes what the icon click and dissolve_SF set: the hide flag and the transparency
			// swap go back.
			globalvariables.hideOtherObject_THREE = false;
			dissolve_object_blkModule.enabled = false;
			enable_object_blkModule.enabled = true;
			globalvariables.load_THREE_Object_to_centre = false;
			// Each axis is written back separately; the net effect is that gameObject_THREE takes
			// the follow cube's last position.
			float x = followthisObject_for_THREE.x;
			Vector3 position = gameObject_THREE.transform.position;
			float num3 = (position.x = x);
			Vector3 vector2 = (gameObject_THREE.transform.position = position);
			float y = followthisObject_for_THREE.y;
			Vector3 position2 = gameObject_THREE.transform.position;
			float num7 = (position2.y = y);
			Vector3 vector4 = (gameObject_THREE.transform.position = position2);
			float z = followthisObject_for_THREE.z;
			Vector3 position3 = gameObject_THREE.transform.position;
			float num11 = (position3.z = z);
			Vector3 vector6 = (gameObject_THREE.transform.position = position3);
			// Lets the raycast hit the icon layer again, and clearing touchedIcon_THREE lets
			// FixedUpdate show the icon once it is faced.
			layerMask_THREE = 67108864;
			globalvariables.touchedIcon_THREE = false;
			((ScriptIcon_on_TopFanBoard)(object)GetComponent(typeof(ScriptIcon_on_TopFanBoard)) as MonoBehaviour).enabled = true;
			((ScriptIcon_on_Processor_blade)(object)GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = true;
			((scriptIcon_on_ONE)(object)GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = true;
			((ScriptIcon_on_FOUR)(object)GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = true;
			((scriptIcon_on_TWO)(object)GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = true;
			((scriptIcon_on_powerUnit)(object)GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = true;
			((ScriptIcon_on_belowPS)(object)GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = true;
			((ScriptIcon_on_TopFan)(object)GetComponent(typeof(ScriptIcon_on_TopFan)) as MonoBehaviour).enabled = true;
			((ScriptIcon_on_cacheFlashBackup)(object)GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = true;
			((comboBox_touchscreen_new)(object)GetComponent(typeof(comboBox_touchscreen_new)) as MonoBehaviour).enabled = true;
			isClicked = false;
			// GetComponent<Camera>() means this script must sit on a GameObject with a Camera.
			GetComponent<Camera>().fieldOfView = 8f;
			gameObject_Blk_Module.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			// Sets each listed icon back to a uniform 0.013 scale, undoing the zero scale from
			// dissolve_SF; THREE_icon is not in this list because it is only disabled, never
			// shrunk.
			float num32 = 0.013f;
			Vector3 localScale = ONE_icon.transform.localScale;
			float num37 = (localScale.x = num32);
			Vector3 vector26 = (ONE_icon.transform.localScale = localScale);
			float num39 = 0.013f;
			Vector3 localScale2 = ONE_icon.transform.localScale;
			float num30 = (localScale2.y = num39);
			Vector3 vector24 = (ONE_icon.transform.localScale = localScale2);
			float num34 = 0.013f;
			Vector3 localScale3 = ONE_icon.transform.localScale;
			float num28 = (localScale3.z = num34);
			Vector3 vector22 = (ONE_icon.transform.localScale = localScale3);
			float num36 = 0.013f;
			Vector3 localScale4 = Four_icon.transform.localScale;
			float num27 = (localScale4.x = num36);
			Vector3 vector20 = (Four_icon.transform.localScale = localScale4);
			float num23 = 0.013f;
			Vector3 localScale5 = Four_icon.transform.localScale;
			float num33 = (localScale5.y = num23);
			Vector3 vector18 = (Four_icon.transform.localScale = localScale5);
			float num18 = 0.013f;
			Vector3 localScale6 = Four_icon.transform.localScale;
			float num26 = (localScale6.z = num18);
			Vector3 vector16 = (Four_icon.transform.localScale = localScale6);
			float num31 = 0.013f;
			Vector3 localScale7 = TWO_icon.transform.localScale;
			float num21 = (localScale7.x = num31);
			Vector3 vector14 = (TWO_icon.transform.localScale = localScale7);
			float num17 = 0.013f;
			Vector3 localScale8 = TWO_icon.transform.localScale;
			float num9 = (localScale8.y = num17);
			Vector3 vector12 = (TWO_icon.transform.localScale = localScale8);
			float num35 = 0.013f;
			Vector3 localScale9 = TWO_icon.transform.localScale;
			float num25 = (localScale9.z = num35);
			Vector3 vector10 = (TWO_icon.transform.localScale = localScale9);
			float num29 = 0.013f;
			Vector3 localScale10 = powerUnit_icon.transform.localScale;
			float num19 = (localScale10.x = num29);
			Vector3 vector8 = (powerUnit_icon.transform.localScale = localScale10);
			float num13 = 0.013f;
			Vector3 localScale11 = powerUnit_icon.transform.localScale;
			float num16 = (localScale11.y = num13);
			Vector3 vector27 = (powerUnit_icon.transform.localScale = localScale11);
			float num2 = 0.013f;
			Vector3 localScale12 = powerUnit_icon.transform.localScale;
			float num40 = (localScale12.z = num2);
			Vector3 vector28 = (powerUnit_icon.transform.localScale = localScale12);
			float num41 = 0.013f;
			Vector3 localScale13 = belowPS_icon.transform.localScale;
			float num42 = (localScale13.x = num41);
			Vector3 vector19 = (belowPS_icon.transform.localScale = localScale13);
			float num43 = 0.013f;
			Vector3 localScale14 = belowPS_icon.transform.localScale;
			float num44 = (localScale14.y = num43);
			Vector3 vector17 = (belowPS_icon.transform.localScale = localScale14);
			float num5 = 0.013f;
			Vector3 localScale15 = belowPS_icon.transform.localScale;
			float num14 = (localScale15.z = num5);
			Vector3 vector15 = (belowPS_icon.transform.localScale = localScale15);
		}
	}

	/// <summary>
	/// Same reset as SF_buttonClicked but with no isClicked or mouse check, and it leaves the
	/// camera field of view and the block module's rotation unchanged.
	/// </summary>
	public virtual void home_buttonClicked()
	{
		bool flag = true;
		if (popClicked_THREE == flag)
		{
			popClicked_THREE = false;
			popClicked_FOUR_pushOut = true;
		}
		globalvariables.hideOtherObject_THREE = false;
		dissolve_object_blkModule.enabled = false;
		enable_object_blkModule.enabled = true;
		float x = followthisObject_for_THREE.x;
		Vector3 position = gameObject_THREE.transform.position;
		float num3 = (position.x = x);
		Vector3 vector2 = (gameObject_THREE.transform.position = position);
		float y = followthisObject_for_THREE.y;
		Vector3 position2 = gameObject_THREE.transform.position;
		float num7 = (position2.y = y);
		Vector3 vector4 = (gameObject_THREE.transform.position = position2);
		float z = followthisObject_for_THREE.z;
		Vector3 position3 = gameObject_THREE.transform.position;
		float num11 = (position3.z = z);
		Vector3 vector6 = (gameObject_THREE.transform.position = position3);
		layerMask_THREE = 67108864;
		globalvariables.touchedIcon_THREE = false;
		((ScriptIcon_on_TopFanBoard)(object)GetComponent(typeof(ScriptIcon_on_TopFanBoard)) as MonoBehaviour).enabled = true;
		((ScriptIcon_on_Processor_blade)(object)GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = true;
		((scriptIcon_on_ONE)(object)GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = true;
		((ScriptIcon_on_FOUR)(object)GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = true;
		((scriptIcon_on_TWO)(object)GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = true;
		((scriptIcon_on_powerUnit)(object)GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = true;
		((ScriptIcon_on_belowPS)(object)GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = true;
		((ScriptIcon_on_TopFan)(object)GetComponent(typeof(ScriptIcon_on_TopFan)) as MonoBehaviour).enabled = true;
		((ScriptIcon_on_cacheFlashBackup)(object)GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = true;
		((comboBox_touchscreen_new)(object)GetComponent(typeof(comboBox_touchscreen_new)) as MonoBehaviour).enabled = true;
		globalvariables.load_THREE_Object_to_centre = false;
		float num24 = 0.013f;
		Vector3 localScale = ONE_icon.transform.localScale;
		float num28 = (localScale.x = num24);
		Vector3 vector20 = (ONE_icon.transform.localScale = localScale);
		float num21 = 0.013f;
		Vector3 localScale2 = ONE_icon.transform.localScale;
		float num32 = (localScale2.y = num21);
		Vector3 vector18 = (ONE_icon.transform.localScale = localScale2);
		float num30 = 0.013f;
		Vector3 localScale3 = ONE_icon.transform.localScale;
		float num36 = (localScale3.z = num30);
		Vector3 vector16 = (ONE_icon.transform.localScale = localScale3);
		float num29 = 0.013f;
		Vector3 localScale4 = Four_icon.transform.localScale;
		float num5 = (localScale4.x = num29);
		Vector3 vector14 = (Four_icon.transform.localScale = localScale4);
		float num35 = 0.013f;
		Vector3 localScale5 = Four_icon.transform.localScale;
		float num34 = (localScale5.y = num35);
		Vector3 vector12 = (Four_icon.transform.localScale = localScale5);
		float num16 = 0.013f;
		Vector3 localScale6 = Four_icon.transform.localScale;
		float num40 = (localScale6.z = num16);
		Vector3 vector10 = (Four_icon.transform.localScale = localScale6);
		float num41 = 0.013f;
		Vector3 localScale7 = TWO_icon.transform.localScale;
		float num42 = (localScale7.x = num41);
		Vector3 vector8 = (TWO_icon.transform.localScale = localScale7);
		float num22 = 0.013f;
		Vector3 localScale8 = TWO_icon.transform.localScale;
		float num43 = (localScale8.y = num22);
		Vector3 vector27 = (TWO_icon.transform.localScale = localScale8);
		float num33 = 0.013f;
		Vector3 localScale9 = TWO_icon.transform.localScale;
		float num37 = (localScale9.z = num33);
		Vector3 vector26 = (TWO_icon.transform.localScale = localScale9);
		float num25 = 0.013f;
		Vector3 localScale10 = powerUnit_icon.transform.localScale;
		float num31 = (localScale10.x = num25);
		Vector3 vector24 = (powerUnit_icon.transform.localScale = localScale10);
		float num38 = 0.013f;
		Vector3 localScale11 = powerUnit_icon.transform.localScale;
		float num23 = (localScale11.y = num38);
		Vector3 vector22 = (powerUnit_icon.transform.localScale = localScale11);
		float num27 = 0.013f;
		Vector3 localScale12 = powerUnit_icon.transform.localScale;
		float num44 = (localScale12.z = num27);
		Vector3 vector28 = (powerUnit_icon.transform.localScale = localScale12);
		float num8 = 0.013f;
		Vector3 localScale13 = belowPS_icon.transform.localScale;
		float num45 = (localScale13.x = num8);
		Vector3 vector29 = (belowPS_icon.transform.localScale = localScale13);
		float num26 = 0.013f;
		Vector3 localScale14 = belowPS_icon.transform.localScale;
		float num46 = (localScale14.y = num26);
		Vector3 vector30 = (belowPS_icon.transform.localScale = localScale14);
		float num47 = 0.013f;
		Vector3 localScale15 = belowPS_icon.transform.localScale;
		float num48 = (localScale15.z = num47);
		Vector3 vector31 = (belowPS_icon.transform.localScale = localScale15);
	}

	/// <summary>
	/// Both enable methods have the same body, as do both disable methods; each only toggles
	/// Guiscript.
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
		bool flag = true;
		if (Guiscript.enabled == flag)
		{
			Guiscript.enabled = false;
		}
	}

	public virtual void disableHD_txt()
	{
		bool flag = true;
		if (Guiscript.enabled == flag)
		{
			Guiscript.enabled = false;
		}
	}

	public virtual void FixedUpdate()
	{
		// Time.frameCount counts rendered frames, not fixed steps, so this can run several times
		// in one frame or be skipped when no fixed step falls on a multiple of 30.
		if (Time.frameCount % 30 == 0)
		{
			GC.Collect();
		}
		// Unit vector from target_SF towards the look-at object.
		Vector3 normalized = (THREE_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		// Both vectors are unit length, so the dot product is the cosine of the angle between
		// them; 0.98 allows about 11.5 degrees before the icon hides.
		if (Vector3.Dot(target_SF.transform.forward, normalized) <= 0.98f)
		{
			layerMask_THREE = -67108865;
			THREE_icon.enabled = false;
			globalvariables.three_icon_facing = false;
		}
		else if (!globalvariables.touchedIcon_THREE)
		{
			layerMask_THREE = 67108864;
			THREE_icon.enabled = true;
			globalvariables.three_icon_facing = true;
		}
		followthisObject_for_THREE.x = gameObject_THREE_ToFollow_cube.transform.position.x;
		followthisObject_for_THREE.y = gameObject_THREE_ToFollow_cube.transform.position.y;
		followthisObject_for_THREE.z = gameObject_THREE_ToFollow_cube.transform.position.z;
		// The raycast runs only on steps where the left button is held.
		if (!Input.GetMouseButton(0))
		{
			return;
		}
		// Camera.main is the camera tagged MainCamera, which need not be the camera this script
		// sits on.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray, out hit, 100f, RuntimeServices.UnboxInt32(layerMask_THREE)))
		{
			// A hit can only come while the mask is bit 26 alone, so the tagged collider is on
			// layer 26.
			bool flag = hit.collider.gameObject.tag == "three_new";
			if (flag)
			{
				globalvariables.touchedIcon_THREE = true;
				popClicked_THREE = false;
				// Closing the mask means holding the button can't hit the icon again and start a
				// second dissolve_SF.
				layerMask_THREE = -67108865;
				((ScriptIcon_on_TopFanBoard)(object)GetComponent(typeof(ScriptIcon_on_TopFanBoard)) as MonoBehaviour).enabled = false;
				((ScriptIcon_on_Processor_blade)(object)GetComponent(typeof(ScriptIcon_on_Processor_blade)) as MonoBehaviour).enabled = false;
				((scriptIcon_on_ONE)(object)GetComponent(typeof(scriptIcon_on_ONE)) as MonoBehaviour).enabled = false;
				((ScriptIcon_on_FOUR)(object)GetComponent(typeof(ScriptIcon_on_FOUR)) as MonoBehaviour).enabled = false;
				((scriptIcon_on_TWO)(object)GetComponent(typeof(scriptIcon_on_TWO)) as MonoBehaviour).enabled = false;
				((scriptIcon_on_powerUnit)(object)GetComponent(typeof(scriptIcon_on_powerUnit)) as MonoBehaviour).enabled = false;
				((ScriptIcon_on_belowPS)(object)GetComponent(typeof(ScriptIcon_on_belowPS)) as MonoBehaviour).enabled = false;
				((ScriptIcon_on_TopFan)(object)GetComponent(typeof(ScriptIcon_on_TopFan)) as MonoBehaviour).enabled = false;
				((ScriptIcon_on_cacheFlashBackup)(object)GetComponent(typeof(ScriptIcon_on_cacheFlashBackup)) as MonoBehaviour).enabled = false;
				// Stays true until dissolve_SF finishes.
				globalvariables.THREE_round_button_clicked = true;
				// Both parts already hold here, since touchedIcon_THREE and popClicked_THREE were
				// just set, so the text component is always disabled.
				if (globalvariables.touchedIcon_THREE == flag && !popClicked_THREE)
				{
					disableSF_txt();
				}
				StartCoroutine(dissolve_SF());
			}
		}
	}

	/// <summary>
	/// The five non-THREE icons are disabled and shrunk right away, the transparency swap follows
	/// after 2 seconds, and the panel opens 2.5 seconds later.
	/// </summary>
	public virtual IEnumerator dissolve_SF()
	{
		ONE_icon.enabled = false;
		Four_icon.enabled = false;
		THREE_icon.enabled = false;
		TWO_icon.enabled = false;
		powerUnit_icon.enabled = false;
		belowPS_icon.enabled = false;
		// Zeroes one axis at a time; the net result is a zero scale on each of the five icons,
		// which the close paths undo.
		Vector3 scale = ONE_icon.transform.localScale;
		scale.x = 0f;
		ONE_icon.transform.localScale = scale;
		scale = ONE_icon.transform.localScale;
		scale.y = 0f;
		ONE_icon.transform.localScale = scale;
		scale = ONE_icon.transform.localScale;
		scale.z = 0f;
		ONE_icon.transform.localScale = scale;
		scale = Four_icon.transform.localScale;
		scale.x = 0f;
		Four_icon.transform.localScale = scale;
		scale = Four_icon.transform.localScale;
		scale.y = 0f;
		Four_icon.transform.localScale = scale;
		scale = Four_icon.transform.localScale;
		scale.z = 0f;
		Four_icon.transform.localScale = scale;
		scale = TWO_icon.transform.localScale;
		scale.x = 0f;
		TWO_icon.transform.localScale = scale;
		scale = TWO_icon.transform.localScale;
		scale.y = 0f;
		TWO_icon.transform.localScale = scale;
		scale = TWO_icon.transform.localScale;
		scale.z = 0f;
		TWO_icon.transform.localScale = scale;
		scale = powerUnit_icon.transform.localScale;
		scale.x = 0f;
		powerUnit_icon.transform.localScale = scale;
		scale = powerUnit_icon.transform.localScale;
		scale.y = 0f;
		powerUnit_icon.transform.localScale = scale;
		scale = powerUnit_icon.transform.localScale;
		scale.z = 0f;
		powerUnit_icon.transform.localScale = scale;
		scale = belowPS_icon.transform.localScale;
		scale.x = 0f;
		belowPS_icon.transform.localScale = scale;
		scale = belowPS_icon.transform.localScale;
		scale.y = 0f;
		belowPS_icon.transform.localScale = scale;
		scale = belowPS_icon.transform.localScale;
		scale.z = 0f;
		belowPS_icon.transform.localScale = scale;
		yield return new WaitForSeconds(2f);
		globalvariables.hideOtherObject_THREE = true;
		dissolve_object_blkModule.enabled = true;
		enable_object_blkModule.enabled = false;
		yield return new WaitForSeconds(2.5f);
		// OnGUI starts drawing the panel from the next GUI event.
		popClicked_THREE = true;
		globalvariables.THREE_round_button_clicked = false;
		globalvariables.load_THREE_Object_to_centre = true;
	}

	public virtual IEnumerator AnimateSliderBox_in()
	{
		// From 75 the loop runs 9 frames up to 120, then subtracts 5, ending at 115, the value
		// AnimateSliderBox_out starts from.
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
		// From 80 it rises 8 frames to 120 and stays there, which is why AnimateSliderBox_out_new
		// starts from 120.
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
	/// From 115 it falls in steps of 5 and stops at 80, where AnimateSliderBox_in_new starts.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out()
	{
		if (heightValue == 115)
		{
			// The strict test stops at exactly 80 only because 115 and 80 differ by a multiple of
			// 5.
			while (heightValue > 80)
			{
				heightValue -= 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// From 120 it falls in steps of 5 and also stops at 80.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out_new()
	{
		if (heightValue == 120)
		{
			while (heightValue > 80)
			{
				// From 120 this takes 8 frames, one step of 5 each.
				heightValue -= 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// Gives heightValue its start of 115, so the panel opens fully raised and the first collapse
	/// is handled by AnimateSliderBox_out.
	/// </summary>
	public virtual void Main()
	{
		heightValue = 115;
	}
}
