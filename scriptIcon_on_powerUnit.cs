/*
 * Drives one clickable power-unit icon in a 3D scene and the info panel it opens. FixedUpdate
 * shows the icon only while the target_SF transform points at the power unit, and raycasts mouse
 * presses against it. A hit disables the sibling icon scripts and starts dissolve_SF, which after
 * a timed sequence sets popClicked_POWERUNIT so OnGUI draws the sliding "Power Unit" panel.
 * Closing the panel through SF_buttonClicked, or calling home_buttonClicked, undoes that state: it
 * moves the unit back, restores the icons and re-enables the siblings. heightValue, shared by
 * OnGUI and the four slider coroutines, sets how much of the panel shows.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class scriptIcon_on_powerUnit : MonoBehaviour {

	public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_POWERUNIT;
	public GameObject gameObject_Blk_Module;
	public GameObject gameObject_POWERUNIT_ToFollow_cube;
	/// <summary>
	/// Refreshed each fixed step from the follow cube, so the reset methods can snap the power unit
	/// back to where the cube currently is.
	/// </summary>
	public Vector3 followthisObject_for_POWERUNIT;
	/// <summary>
	/// Holds a boxed int layer mask that the raycast unboxes: 1 &lt;&lt; 28 hits only layer 28, and
	/// ~(1 &lt;&lt; 28) hits every layer except 28.
	/// </summary>
	private object layerMask_POWERUNIT;
	public GameObject POWERUNIT_To_LookAt_object;
	[System.NonSerialized]
	 public static bool popClicked_POWERUNIT = false;
	[System.NonSerialized]
	 public static bool popClicked_POWERUNIT_pushOut = false;
	public int MyBoxDownFinal_SF = 1020;
	public float MyBoxDownFinal_HD = 1020;
	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture popTxtBG;
	public Texture tex2;
	public Renderer TWO_icon;
	public Renderer ONE_icon;
	public Renderer Four_icon;
	public Renderer THREE_icon;
	public Renderer powerUnit_icon;
	public Renderer belowPS_icon;
	public Rect windowRect1_TWO;
	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;
	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	public object divide_cross_SF;
	private float increment = 0.0f;
	public float speed = 0.05f;
	public int count = 1;
	/// <summary>
	/// Set after the close button's first report, so SF_buttonClicked acts only on a later report
	/// while the mouse is still held.
	/// </summary>
	private bool isClicked = false;
	/// <summary>
	/// Pixels of the 115-high panel raised above the screen bottom: 75, 80, 115 and 120 are the
	/// values the slider coroutines test for.
	/// </summary>
	public int heightValue;
	public Rect popTxt_SF_closeButton;
	[System.NonSerialized]
	public static bool ccTxtBoxUpDown = false;
	/// <summary>
	/// The two button sizes hold one toggle in the panel corner: whichever pair is 0×0 makes its
	/// button unclickable, so only the other answers.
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
	[System.NonSerialized]
	 public static bool rotation_on = false;
	
	public Transparency_All_blockModule dissolve_object_blkModule;
	public Transparency_All_off_BlockModule enable_object_blkModule;
	public MyGui Guiscript;
	public Transform target_SF;

	public void Main (){
		heightValue = 115;
	}

	// Use this for initialization
	public void  Start (){
		gameObject2 = gameObject;
		int image_width_given = 640;
		int width = Screen.width;
		int subtract = width - image_width_given;
		// Integer division before boxing, so Screen.width 1025 gives (1025 − 640) / 2 = 192. Any
		// width under 640 gives a negative x.
		divide_cross_SF = subtract / 2;
		// The window's y comes from MyBoxDownFinal_SF, which defaults to 1020.
		windowRect1_TWO = new Rect (System.Convert.ToSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180);
		
		cctextstyle_header = new GUIStyle ();
		Font arial = (Font)Resources.Load ("tahoma", typeof(Font));
		cctextstyle_header.font = arial;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		cctextstyle_header.normal.textColor = Color.white;
		
		cctextstyle = new GUIStyle ();
		Font arial1 = (Font)Resources.Load ("tahoma", typeof(Font));
		cctextstyle.font = arial1;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		cctextstyle.normal.textColor = Color.white;
	}
	
	public void  OnGUI (){
		if (popClicked_POWERUNIT == true) {
			// The coroutine changes nothing unless heightValue is exactly 75 when it starts, so
			// calling it on every GUI pass leaves other heights alone.
			StartCoroutine (AnimateSliderBox_in());
			// The area's top edge sits heightValue pixels above the screen bottom. At 80 only 80
			// of its 115 pixels show, and 35 hang below the screen.
			GUILayout.BeginArea (new Rect (5, Screen.height - heightValue , Screen.width - 10, 115), string.Empty, GUI.skin.window);
			GUI.Label (new Rect (35, -1, Screen.width - 10, 115), "Power Unit", cctextstyle_header);
			GUI.Label (new Rect (35, 22, Screen.width - 10, 115), "Dual hot-swappable switching power supplies.", cctextstyle);
			Color backgroundColor = GUI.backgroundColor;
			// Zero alpha drops the close button's box so only its cross texture shows. Alpha is
			// set back to 1 before the toggle buttons are drawn.
			backgroundColor.a = 0;
			GUI.backgroundColor = backgroundColor;
			popTxt_SF_closeButton = new Rect (-10, -10, 50, 50);
			
			// RepeatButton reports true on every GUI pass while held. The first report calls
			// SF_buttonClicked with isClicked still false, and a later report in the same press
			// runs the close.
			if (GUI.RepeatButton (popTxt_SF_closeButton, new GUIContent (popTxtBG_cross, "Click to close the text"))) {
				SF_buttonClicked ();
				isClicked = true;
			}
			if (popTxt_SF_closeButton.Contains (Event.current.mousePosition)) {
				// Hover feedback for the close button: tex2 is stretched over a 350×28 strip
				// beside it.
				GUI.DrawTexture (new Rect (35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);
			}
			
			backgroundColor = GUI.backgroundColor;
			backgroundColor.a = 1;
			GUI.backgroundColor = backgroundColor;
			
			// Lowers the panel, then swaps which button is live. Starting from 115,
			// AnimateSliderBox_out ends at 80. If in_new earlier left the height at 120, the
			// _out_new coroutine is the one that acts.
			if (GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox)) {
				StartCoroutine (AnimateSliderBox_out());
				if (heightValue == 120){
					StartCoroutine (AnimateSliderBox_out_new());
				}
				butWidth = 0;
				butHeight = 0;
				GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				
				butWidth1 = 45;
				butHeight1 = 50;
				GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
				
			}
			
			// Raises the panel again: from 80, AnimateSliderBox_in_new climbs to 120 with no step
			// back, which is why the lowering branch also tests for 120.
			if (GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox)) {
				StartCoroutine (AnimateSliderBox_in_new());
				
				butWidth = 45;
				butHeight = 50;
				GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				
				butWidth1 = 0;
				butHeight1 = 0;
				GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			
			GUILayout.EndArea ();
		}
	}
	
	
	public void SF_buttonClicked (){
		// Gated on the left mouse button still being down as well as isClicked.
		if (isClicked && Input.GetMouseButton (0)) {
			if (popClicked_POWERUNIT == true) {
				popClicked_POWERUNIT = false;
				popClicked_POWERUNIT_pushOut = true;
			}
			globalvariables.hideOtherObject_PowerUnit = false;
			dissolve_object_blkModule.enabled = false;
			enable_object_blkModule.enabled = true;
			
			globalvariables.load_POWERUNIT_Object_to_centre = false;
			Vector3 unitPosition = gameObject_POWERUNIT.transform.position;
			unitPosition.x = followthisObject_for_POWERUNIT.x;
			unitPosition.y = followthisObject_for_POWERUNIT.y;
			unitPosition.z = followthisObject_for_POWERUNIT.z;
			gameObject_POWERUNIT.transform.position = unitPosition;
			
			// Makes the power-unit layer raycastable again, so the icon can be touched a second
			// time.
			layerMask_POWERUNIT = 1 << 28;
			
			globalvariables.touchedIcon_POWERUNIT = false;
			((ScriptIcon_on_TopFanBoard)GetComponent (typeof(ScriptIcon_on_TopFanBoard))).enabled = true;
			((ScriptIcon_on_Processor_blade)GetComponent (typeof(ScriptIcon_on_Processor_blade))).enabled = true;
			((scriptIcon_on_ONE)GetComponent (typeof(scriptIcon_on_ONE))).enabled = true;
			((ScriptIcon_on_FOUR)GetComponent (typeof(ScriptIcon_on_FOUR))).enabled = true;
			((scriptIcon_on_THREE)GetComponent (typeof(scriptIcon_on_THREE))).enabled = true;
			((scriptIcon_on_TWO)GetComponent (typeof(scriptIcon_on_TWO))).enabled = true;
			((ScriptIcon_on_belowPS)GetComponent (typeof(ScriptIcon_on_belowPS))).enabled = true;
			((ScriptIcon_on_TopFan)GetComponent (typeof(ScriptIcon_on_TopFan))).enabled = true;
			((ScriptIcon_on_cacheFlashBackup)GetComponent (typeof(ScriptIcon_on_cacheFlashBackup))).enabled = true;
			((comboBox_touchscreen_new)GetComponent (typeof(comboBox_touchscreen_new))).enabled = true;
			isClicked = false;
			
			// Sets the field of view of the Camera on this same GameObject, and rotation resets
			// the block module to identity.
			camera.fieldOfView = 8;
			
			gameObject_Blk_Module.transform.rotation = Quaternion.Euler (0, 0, 0);
			
			// 0.013 is the scale dissolve_SF zeroed; powerUnit_icon's scale is left as is, since
			// dissolve_SF never zeroed it.
			ONE_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
			
			Four_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
			
			THREE_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
			
			TWO_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
			
			belowPS_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
		}
	}
	
	
	
	/// <summary>
	/// Does the same reset as SF_buttonClicked without the isClicked or mouse gate. Unlike
	/// SF_buttonClicked, it leaves the camera's field of view and the block module's rotation
	/// untouched.
	/// </summary>
	public void home_buttonClicked (){
		if (popClicked_POWERUNIT == true) {
			popClicked_POWERUNIT = false;
			popClicked_POWERUNIT_pushOut = true;
		}
		globalvariables.hideOtherObject_PowerUnit = false;
		dissolve_object_blkModule.enabled = false;
		enable_object_blkModule.enabled = true;
		
		Vector3 unitPosition = gameObject_POWERUNIT.transform.position;
		unitPosition.x = followthisObject_for_POWERUNIT.x;
		unitPosition.y = followthisObject_for_POWERUNIT.y;
		unitPosition.z = followthisObject_for_POWERUNIT.z;
		gameObject_POWERUNIT.transform.position = unitPosition;
		
		layerMask_POWERUNIT = 1 << 28;
		
		globalvariables.touchedIcon_POWERUNIT = false;
		((ScriptIcon_on_TopFanBoard)GetComponent (typeof(ScriptIcon_on_TopFanBoard))).enabled = true;
		((ScriptIcon_on_Processor_blade)GetComponent (typeof(ScriptIcon_on_Processor_blade))).enabled = true;
		((scriptIcon_on_ONE)GetComponent (typeof(scriptIcon_on_ONE))).enabled = true;
		((ScriptIcon_on_FOUR)GetComponent (typeof(ScriptIcon_on_FOUR))).enabled = true;
		((scriptIcon_on_THREE)GetComponent (typeof(scriptIcon_on_THREE))).enabled = true;
		((scriptIcon_on_TWO)GetComponent (typeof(scriptIcon_on_TWO))).enabled = true;
		((ScriptIcon_on_belowPS)GetComponent (typeof(ScriptIcon_on_belowPS))).enabled = true;
		((ScriptIcon_on_TopFan)GetComponent (typeof(ScriptIcon_on_TopFan))).enabled = true;
		((ScriptIcon_on_cacheFlashBackup)GetComponent (typeof(ScriptIcon_on_cacheFlashBackup))).enabled = true;
		((comboBox_touchscreen_new)GetComponent (typeof(comboBox_touchscreen_new))).enabled = true;
		
		globalvariables.load_POWERUNIT_Object_to_centre = false;
		
		ONE_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
		
		Four_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
		
		THREE_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
		
		TWO_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
		
		belowPS_icon.transform.localScale = new Vector3 (0.013f, 0.013f, 0.013f);
	}
	
	
	/// <summary>
	/// The SF and HD variants are identical: each only turns Guiscript on (or off) if it is in the
	/// other state.
	/// </summary>
	public void enableSF_txt (){
		if (!Guiscript.enabled) {
			Guiscript.enabled = true;
		}
	}
	
	public void enableHD_txt (){
		if (!Guiscript.enabled) {
			Guiscript.enabled = true;
		}
	}
	
	public void disableSF_txt (){
		if (Guiscript.enabled == true) {
			Guiscript.enabled = false;
		}
	}
	public void disableHD_txt (){
		if (Guiscript.enabled == true) {
			Guiscript.enabled = false;
		}
	}
	
	
	// Update is called once per fixed framerate frame
	public void  FixedUpdate (){
		// Time.frameCount counts rendered frames, so every fixed step that falls in a frame
		// divisible by 30 forces a full collection. If no fixed step falls in such a frame, no
		// collection happens for it.
		if (Time.frameCount % 30 == 0){
			System.GC.Collect();
		}
		
		Vector3 targetDir = (POWERUNIT_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		// A dot product over 0.98 between forward and the unit direction means the two are within
		// about 11.5 degrees of each other. Facing while already touched leaves the mask and icon
		// unchanged.
		if (Vector3.Dot (target_SF.transform.forward, targetDir) > 0.98f) {
			if (globalvariables.touchedIcon_POWERUNIT == false) {
				layerMask_POWERUNIT = 1 << 28;
				powerUnit_icon.enabled = true;
				globalvariables.PowerUnit_icon_facing = true;
			}
		}
		else {
			layerMask_POWERUNIT = ~ (1 << 28);
			powerUnit_icon.enabled = false;
			globalvariables.PowerUnit_icon_facing = false;
		}
		
		followthisObject_for_POWERUNIT.x = gameObject_POWERUNIT_ToFollow_cube.transform.position.x;
		followthisObject_for_POWERUNIT.y = gameObject_POWERUNIT_ToFollow_cube.transform.position.y;
		followthisObject_for_POWERUNIT.z = gameObject_POWERUNIT_ToFollow_cube.transform.position.z;
		
		if (Input.GetMouseButton(0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Needs both layer 28 in the mask and the "powerUnit_tag" tag within 100 units. After
			// a hit the mask excludes layer 28, and FixedUpdate keeps it that way while
			// touchedIcon_POWERUNIT stays true, so one press starts dissolve_SF once.
			if(Physics.Raycast(ray, out hit, 100, (int)layerMask_POWERUNIT) &&  (hit.collider.gameObject.tag == "powerUnit_tag") )  {
				globalvariables.touchedIcon_POWERUNIT = true;
				popClicked_POWERUNIT = false;
				layerMask_POWERUNIT = ~ (1 << 28);
				((ScriptIcon_on_TopFanBoard)GetComponent (typeof(ScriptIcon_on_TopFanBoard))).enabled = false;
				((ScriptIcon_on_Processor_blade)GetComponent (typeof(ScriptIcon_on_Processor_blade))).enabled = false;
				((scriptIcon_on_ONE)GetComponent (typeof(scriptIcon_on_ONE))).enabled = false;
				((ScriptIcon_on_FOUR)GetComponent (typeof(ScriptIcon_on_FOUR))).enabled = false;
				((scriptIcon_on_THREE)GetComponent (typeof(scriptIcon_on_THREE))).enabled = false;
				((scriptIcon_on_TWO)GetComponent (typeof(scriptIcon_on_TWO))).enabled = false;
				((ScriptIcon_on_belowPS)GetComponent (typeof(ScriptIcon_on_belowPS))).enabled = false;
				((ScriptIcon_on_TopFan)GetComponent (typeof(ScriptIcon_on_TopFan))).enabled = false;
				((ScriptIcon_on_cacheFlashBackup)GetComponent (typeof(ScriptIcon_on_cacheFlashBackup))).enabled = false;
				globalvariables.POWERUNIT_round_button_clicked = true;
				// disableSF_txt hides the Guiscript text while the dissolve runs.
				if (globalvariables.touchedIcon_POWERUNIT == true && popClicked_POWERUNIT == false) {
					disableSF_txt();
				}
				StartCoroutine (dissolve_SF());
			}
		}
	}
	
	/// <summary>
	/// Timeline in scaled time: at once the icons are hidden and shrunk to zero; after 2 s the
	/// block-module dissolve takes over; 2.5 s later (4.5 s in) the panel opens and the unit is
	/// flagged to move to the centre.
	/// </summary>
	public IEnumerator dissolve_SF (){
		ONE_icon.enabled = false;
		Four_icon.enabled = false;
		THREE_icon.enabled = false;
		TWO_icon.enabled = false;
		powerUnit_icon.enabled = false;
		belowPS_icon.enabled = false;
		
		ONE_icon.transform.localScale = new Vector3 (0, 0, 0);
		
		Four_icon.transform.localScale = new Vector3 (0, 0, 0);
		
		THREE_icon.transform.localScale = new Vector3 (0, 0, 0);
		
		TWO_icon.transform.localScale = new Vector3 (0, 0, 0);
		
		belowPS_icon.transform.localScale = new Vector3 (0, 0, 0);
		
		yield return new WaitForSeconds (2);
		// Swaps the transparency scripts the other way round from the reset methods.
		globalvariables.hideOtherObject_PowerUnit = true;
		dissolve_object_blkModule.enabled = true;
		enable_object_blkModule.enabled = false;
		
		yield return new WaitForSeconds (2.5f);
		popClicked_POWERUNIT = true;
		globalvariables.POWERUNIT_round_button_clicked = false;
		
		globalvariables.load_POWERUNIT_Object_to_centre = true;
	}
	
	/// <summary>
	/// Starting from 75, the loop runs 75→120 and then steps back to 115.
	/// </summary>
	public IEnumerator AnimateSliderBox_in (){
		if (heightValue == 75) {
			while (heightValue <= 115) {
				heightValue += 5;
				yield return null;
			}
			heightValue -= 5;
		}
	}
	
	public IEnumerator AnimateSliderBox_in_new (){
		// Starting from 80 the loop climbs 80→120 and stops there. AnimateSliderBox_in's step back
		// to 115 has no counterpart here.
		if (heightValue == 80) {
			while (heightValue <= 115) {
				heightValue += 5;
				yield return null;
			}
		}
	}
	
	/// <summary>
	/// Starting from 115, the loop ends at 80, where AnimateSliderBox_in_new starts.
	/// </summary>
	public IEnumerator AnimateSliderBox_out (){
		if (heightValue == 115) {
			while (heightValue > 80) {
				heightValue -= 5;
				yield return null;
			}
		}
	}
	
	/// <summary>
	/// Starting from 120, the loop also ends at 80.
	/// </summary>
	public IEnumerator AnimateSliderBox_out_new (){
		if (heightValue == 120) {
			while (heightValue > 80) {
				heightValue -= 5;
				yield return null;
			}
		}
	}
}
