/*
 * Drives one clickable icon in a 3D scene and the caption panel it opens. FixedUpdate shows the
 * icon only while target_SF faces the look-at object, and raycasts mouse presses against it. A hit
 * disables the sibling icon scripts and starts dissolve_SF, which after two timed waits sets
 * popClicked_FOUR. That flag makes OnGUI draw a bottom panel whose on-screen height the
 * AnimateSliderBox coroutines step in 5-pixel increments. The close button runs SF_buttonClicked,
 * which undoes the hit's changes and re-enables the siblings.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ScriptIcon_on_FOUR : MonoBehaviour
{
	public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_FOUR;
	public GameObject gameObject_Blk_Module;
	public GameObject gameObject_FOUR_ToFollow_cube;
	public Vector3 followthisObject_for_FOUR;
	/// <summary>
	/// Holds a boxed int that FixedUpdate unboxes for Physics.Raycast. 134217728 has a single bit
	/// set, selecting one layer, and -134217729 is its bitwise complement, selecting every other
	/// layer.
	/// </summary>
	private object layerMask_FOUR;
	public GameObject FOUR_To_LookAt_object;
	/// <summary>
	/// Static, so every instance shares it; dissolve_SF sets it to open the panel and a hit or
	/// close clears it.
	/// </summary>
	[NonSerialized]
	public static bool popClicked_FOUR;
	[NonSerialized]
	public static bool popClicked_FOUR_pushOut;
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
	public Rect windowRect1_ONE;
	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;
	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	public object divide_cross_SF;
	private float increment;
	public float speed = 0.05f;
	public int count = 1;
	private bool isClicked;
	/// <summary>
	/// Pixels of the panel shown above the bottom screen edge. The coroutines move it only between
	/// the values 75, 80, 115 and 120.
	/// </summary>
	public int heightValue;
	public Rect popTxt_SF_closeButton;
	[NonSerialized]
	public static bool ccTxtBoxUpDown;
	public int butWidth = 45;
	public int butHeight = 50;
	/// <summary>
	/// Defaults to zero, so at first only the collapse button has a clickable size.
	/// </summary>
	public int butWidth1;
	public int butHeight1;
	public Transform Target;
	public Transform ObjectToRotateBack;
	public float RotationSpeed;
	public Quaternion _lookRotation;
	public Vector3 _direction;
	[NonSerialized]
	public static bool rotation_on;
	public Transparency_All_blockModule dissolve_object_blkModule;
	public Transparency_All_off_BlockModule enable_object_blkModule;
	public MyGui Guiscript;
	public Transform target_SF;

	public virtual void Start()
	{
		gameObject2 = gameObject;
		int boxWidth = 640;
		int width = Screen.width;
		int remainingWidth = width - boxWidth;
		// Integer division happens before boxing: a width of 1920 gives (1920 - 640) / 2 = 640.
		divide_cross_SF = remainingWidth / 2;
		windowRect1_ONE = new Rect(RuntimeServices.UnboxSingle(divide_cross_SF), (float)MyBoxDownFinal_SF, (float)Screen.width, 180f);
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
		if (popClicked_FOUR)
		{
			// Starts a new coroutine on every OnGUI call while the panel is open. It only animates
			// if heightValue is exactly 75, so otherwise it ends at once.
			StartCoroutine_Auto(AnimateSliderBox_in());
			// The area's top is heightValue pixels above the screen bottom, but the area is 115
			// tall. At 80, the lowest 35 pixels fall below the screen.
			GUILayout.BeginArea(new Rect(5f, (float)(Screen.height - heightValue), (float)(Screen.width - 10), 115f), string.Empty, GUI.skin.window);
			GUI.Label(new Rect(35f, -1f, (float)(Screen.width - 10), 115f), "Management Module", cctextstyle_header);
			GUI.Label(new Rect(35f, 22f, (float)(Screen.width - 10), 115f), "The right module has an uninterruptible power supply port.", cctextstyle);
			Color backgroundColor = GUI.backgroundColor;
			// Alpha 0 makes the close button's background invisible; alpha is set back to 1 after
			// the hover check.
			backgroundColor.a = 0f;
			GUI.backgroundColor = backgroundColor;
			popTxt_SF_closeButton = new Rect(-10f, -10f, 50f, 50f);
			// RepeatButton returns true on every GUI pass while held. SF_buttonClicked checks
			// isClicked before it is set here, so the first pass only arms the flag, and the reset
			// runs on a later pass if the press is still held.
			if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text")))
			{
				SF_buttonClicked();
				isClicked = true;
			}
			if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
			{
				GUI.DrawTexture(new Rect(35f, 0f, 350f, 28f), tex2, ScaleMode.StretchToFill, true, 10f);
			}
			Color backgroundColor2 = GUI.backgroundColor;
			backgroundColor2.a = 1f;
			GUI.backgroundColor = backgroundColor2;
			// Collapse and expand buttons share one position. Swapping which size pair is zero
			// leaves just one of them clickable at a time.
			if (GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth, (float)butHeight), butforCCtextBox, butStyleforCCtextBox))
			{
				StartCoroutine_Auto(AnimateSliderBox_out());
				// Catches the panel after AnimateSliderBox_in_new, which leaves it at 120 instead
				// of 115.
				if (heightValue == 120)
				{
					StartCoroutine_Auto(AnimateSliderBox_out_new());
				}
				butWidth = 0;
				butHeight = 0;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth, (float)butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 45;
				butHeight1 = 50;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth1, (float)butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			if (GUI.RepeatButton(new Rect((float)(Screen.width - 50), -5f, (float)butWidth1, (float)butHeight1), butforCCtextBox, butStyleforCCtextBox))
			{
				StartCoroutine_Auto(AnimateSliderBox_in_new());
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
		// Needs isClicked from an earlier close-button pass and a held left mouse button;
		// otherwise nothing happens.
		if (isClicked)
		{
			if (Input.GetMouseButton(0))
			{
				if (popClicked_FOUR)
				{
					// Clears the static flag so OnGUI stops drawing the panel, and sets the
					// push-out flag for other readers.
					popClicked_FOUR = false;
					popClicked_FOUR_pushOut = true;
				}
				globalvariables.hideOtherObject_FOUR = false;
				dissolve_object_blkModule.enabled = false;
				enable_object_blkModule.enabled = true;
				globalvariables.load_FOUR_Object_to_centre = false;
				// Puts the object back at the position FixedUpdate copies from the follow cube
				// each physics step.
				gameObject_FOUR.transform.position = followthisObject_for_FOUR;
				// Restores the single-layer mask so the next raycast can hit the icon again.
				layerMask_FOUR = 134217728;
				globalvariables.touchedIcon_FOUR = false;
				GetComponent<ScriptIcon_on_TopFanBoard>().enabled = true;
				GetComponent<ScriptIcon_on_Processor_blade>().enabled = true;
				GetComponent<scriptIcon_on_ONE>().enabled = true;
				GetComponent<scriptIcon_on_THREE>().enabled = true;
				GetComponent<scriptIcon_on_TWO>().enabled = true;
				GetComponent<scriptIcon_on_powerUnit>().enabled = true;
				GetComponent<ScriptIcon_on_belowPS>().enabled = true;
				GetComponent<ScriptIcon_on_TopFan>().enabled = true;
				GetComponent<ScriptIcon_on_cacheFlashBackup>().enabled = true;
				GetComponent<comboBox_touchscreen_new>().enabled = true;
				isClicked = false;
				camera.fieldOfView = 8f;
				gameObject_Blk_Module.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
				// 0.013 restores the icons that dissolve_SF scaled to zero; Four_icon was not
				// scaled there.
				ONE_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
				THREE_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
				TWO_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
				powerUnit_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
				belowPS_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
			}
		}
	}

	/// <summary>
	/// Runs the same reset as SF_buttonClicked, with no mouse or isClicked check, and leaves the
	/// field of view and the module rotation as they are.
	/// </summary>
	public virtual void home_buttonClicked()
	{
		if (popClicked_FOUR)
		{
			popClicked_FOUR = false;
			popClicked_FOUR_pushOut = true;
		}
		globalvariables.hideOtherObject_FOUR = false;
		dissolve_object_blkModule.enabled = false;
		enable_object_blkModule.enabled = true;
		gameObject_FOUR.transform.position = followthisObject_for_FOUR;
		layerMask_FOUR = 134217728;
		globalvariables.touchedIcon_FOUR = false;
		GetComponent<ScriptIcon_on_TopFanBoard>().enabled = true;
		GetComponent<ScriptIcon_on_Processor_blade>().enabled = true;
		GetComponent<scriptIcon_on_ONE>().enabled = true;
		GetComponent<scriptIcon_on_THREE>().enabled = true;
		GetComponent<scriptIcon_on_TWO>().enabled = true;
		GetComponent<scriptIcon_on_powerUnit>().enabled = true;
		GetComponent<ScriptIcon_on_belowPS>().enabled = true;
		GetComponent<ScriptIcon_on_TopFan>().enabled = true;
		GetComponent<ScriptIcon_on_cacheFlashBackup>().enabled = true;
		GetComponent<comboBox_touchscreen_new>().enabled = true;
		globalvariables.load_FOUR_Object_to_centre = false;
		ONE_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		THREE_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		TWO_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		powerUnit_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		belowPS_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
	}

	/// <summary>
	/// The SF and HD variants all toggle the same Guiscript component, each only when its state
	/// differs.
	/// </summary>
	public virtual void enableSF_txt()
	{
		if (!((MonoBehaviour)Guiscript).enabled)
		{
			((MonoBehaviour)Guiscript).enabled = true;
		}
	}

	public virtual void enableHD_txt()
	{
		if (!((MonoBehaviour)Guiscript).enabled)
		{
			((MonoBehaviour)Guiscript).enabled = true;
		}
	}

	public virtual void disableSF_txt()
	{
		if (((MonoBehaviour)Guiscript).enabled)
		{
			((MonoBehaviour)Guiscript).enabled = false;
		}
	}

	public virtual void disableHD_txt()
	{
		if (((MonoBehaviour)Guiscript).enabled)
		{
			((MonoBehaviour)Guiscript).enabled = false;
		}
	}

	public virtual void FixedUpdate()
	{
		// Counts rendered frames, but FixedUpdate can run several times or not at all in one
		// frame. So the collection may repeat or be skipped around multiples of 30.
		if (Time.frameCount % 30 == 0)
		{
			GC.Collect();
		}
		// Unit vector from target_SF to the look-at object. A dot product above 0.98 with
		// target_SF's forward means it lies within about 11.5 degrees of straight ahead.
		Vector3 normalized = (FOUR_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		if (!(Vector3.Dot(target_SF.transform.forward, normalized) <= 0.98f))
		{
			// After a hit, facing the icon no longer restores the mask or shows the icon until the
			// touched flag is cleared.
			if (!globalvariables.touchedIcon_FOUR)
			{
				layerMask_FOUR = 134217728;
				Four_icon.enabled = true;
				globalvariables.four_icon_facing = true;
			}
		}
		else
		{
			// Turning away always hides the icon and switches to the complement mask, so the
			// icon's layer is skipped.
			layerMask_FOUR = -134217729;
			Four_icon.enabled = false;
			globalvariables.four_icon_facing = false;
		}
		followthisObject_for_FOUR.x = gameObject_FOUR_ToFollow_cube.transform.position.x;
		followthisObject_for_FOUR.y = gameObject_FOUR_ToFollow_cube.transform.position.y;
		followthisObject_for_FOUR.z = gameObject_FOUR_ToFollow_cube.transform.position.z;
		if (Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The ray reaches 100 units and uses whichever mask the facing test or a previous hit
			// left.
			if (Physics.Raycast(ray, out hit, 100f, RuntimeServices.UnboxInt32(layerMask_FOUR)))
			{
				GameObject hitObject = hit.collider.gameObject;
				if (hitObject.tag == "four_new")
				{
					globalvariables.touchedIcon_FOUR = true;
					popClicked_FOUR = false;
					// Switches to the complement mask right away, so later raycasts skip the
					// icon's layer.
					layerMask_FOUR = -134217729;
					GetComponent<ScriptIcon_on_TopFanBoard>().enabled = false;
					GetComponent<ScriptIcon_on_Processor_blade>().enabled = false;
					GetComponent<scriptIcon_on_ONE>().enabled = false;
					GetComponent<scriptIcon_on_THREE>().enabled = false;
					GetComponent<scriptIcon_on_TWO>().enabled = false;
					GetComponent<scriptIcon_on_powerUnit>().enabled = false;
					GetComponent<ScriptIcon_on_belowPS>().enabled = false;
					GetComponent<ScriptIcon_on_TopFan>().enabled = false;
					GetComponent<ScriptIcon_on_cacheFlashBackup>().enabled = false;
					globalvariables.FOUR_round_button_clicked = true;
					// Both conditions were just set above, so the text component is always
					// disabled here.
					if (globalvariables.touchedIcon_FOUR && !popClicked_FOUR)
					{
						disableSF_txt();
					}
					StartCoroutine_Auto(dissolve_SF());
				}
			}
		}
	}

	/// <summary>
	/// The icon stays hidden for 2 seconds, then the block module switches to its dissolving
	/// component. After 2.5 more seconds the panel opens and the object is flagged to move to the
	/// centre.
	/// </summary>
	public virtual IEnumerator dissolve_SF()
	{
		ONE_icon.enabled = false;
		Four_icon.enabled = false;
		THREE_icon.enabled = false;
		TWO_icon.enabled = false;
		powerUnit_icon.enabled = false;
		belowPS_icon.enabled = false;
		// Zero scale hides the other icons' transforms as well as their renderers, until a close
		// sets 0.013 again.
		ONE_icon.transform.localScale = new Vector3(0f, 0f, 0f);
		THREE_icon.transform.localScale = new Vector3(0f, 0f, 0f);
		TWO_icon.transform.localScale = new Vector3(0f, 0f, 0f);
		powerUnit_icon.transform.localScale = new Vector3(0f, 0f, 0f);
		belowPS_icon.transform.localScale = new Vector3(0f, 0f, 0f);
		yield return new WaitForSeconds(2f);
		globalvariables.hideOtherObject_FOUR = true;
		dissolve_object_blkModule.enabled = true;
		enable_object_blkModule.enabled = false;
		yield return new WaitForSeconds(2.5f);
		popClicked_FOUR = true;
		globalvariables.FOUR_round_button_clicked = false;
		globalvariables.load_FOUR_Object_to_centre = true;
	}

	public virtual IEnumerator AnimateSliderBox_in()
	{
		// From 75 it climbs 80, 85 … 120; the loop exits once past 115, so the final step brings
		// it back to 115.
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
		if (heightValue == 80)
		{
			// Starts at 80 (where the collapse leaves it) and, with no step back, ends at 120,
			// which is why the collapse also checks for 120.
			while (heightValue <= 115)
			{
				heightValue += 5;
				yield return null;
			}
		}
	}

	/// <summary>
	/// From 115 it steps down and ends at 80, where AnimateSliderBox_in_new starts.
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

	public virtual IEnumerator AnimateSliderBox_out_new()
	{
		// Same descent as AnimateSliderBox_out, but for the 120 end of AnimateSliderBox_in_new:
		// 120 → 115 … → 80.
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
		// 115 is the fully open height and the value AnimateSliderBox_out needs before it will
		// collapse.
		heightValue = 115;
	}
}
