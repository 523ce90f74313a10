/*
 * Drives one clickable 3D icon and its bottom caption panel: each physics step the icon shows only
 * while target_SF faces it, and holding the mouse on the object tagged "two_new" enters a detail
 * mode. Entering disables the sibling icon scripts, hides and shrinks the icon renderers, and runs
 * dissolve_SF, which after 4.5 seconds sets the static popClicked_TWO so OnGUI draws the caption
 * panel. heightValue, moved 5 per frame by the AnimateSliderBox coroutines, sets how far that
 * panel rises above the bottom edge. The close button and home_buttonClicked leave the mode by
 * re-enabling the sibling scripts, restoring icon scales and moving gameObject_TWO back to the
 * followed position. State is shared with other scripts through globalvariables and the static
 * flags.
 */
using UnityEngine;
using System;
using System.Collections;
[Serializable]
public class scriptIcon_on_TWO : MonoBehaviour
{
	public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_TWO;
	public GameObject gameObject_Blk_Module;
	public GameObject gameObject_TWO_ToFollow_cube;
	/// <summary>
	/// Copied from gameObject_TWO_ToFollow_cube's position every FixedUpdate; the reset methods put
	/// gameObject_TWO back here.
	/// </summary>
	public Vector3 followthisObject_for_TWO;
	/// <summary>
	/// Boxed int layer mask passed to Physics.Raycast through Convert.ToInt32; 33554432 is 1
	/// &lt;&lt; 25, so only layer 25 can be hit, and -33554433 is its bitwise complement, every
	/// layer except 25.
	/// </summary>
	private object layerMask_TWO;
	public GameObject TWO_To_LookAt_object;
	[NonSerialized]
	public static bool popClicked_TWO = false;
	[NonSerialized]
	public static bool popClicked_TWO_pushOut = false;
	public int MyBoxDownFinal_SF = 1020;
	public float MyBoxDownFinal_HD = 1020f;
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
	/// <summary>
	/// Boxed int set in Start: the x offset that centres a 640-pixel-wide box on the screen.
	/// </summary>
	public object divide_cross_SF;
	private float increment = 0f;
	public float speed = 0.05f;
	public int count = 1;
	private bool isClicked = false;
	/// <summary>
	/// Pixels of the 115-high panel shown above the bottom edge; the coroutines move it between 80
	/// and 120 in steps of 5.
	/// </summary>
	public int heightValue = 0;
	public Rect popTxt_SF_closeButton;
	[NonSerialized]
	public static bool ccTxtBoxUpDown = false;
	/// <summary>
	/// Size of the collapse button; this pair and butWidth1/butHeight1 swap between 45x50 and 0x0,
	/// so only one of the two toggle buttons drawn at the same spot can be pressed.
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
	public static bool rotation_on = false;
	public Transparency_All_blockModule dissolve_object_blkModule;
	public Transparency_All_off_BlockModule enable_object_blkModule;
	public MyGui Guiscript;
	public Transform target_SF;
	public virtual void  Start (){
		this.gameObject2 = this.gameObject;
		// Integer division: on a 1280-pixel-wide screen, (1280 - 640) / 2 gives 320, boxed into
		// divide_cross_SF and converted back with Convert.ToSingle below.
		var oneValue = 640;
		var widthScreen = Screen.width;
		var widthy = widthScreen - oneValue;
		this.divide_cross_SF = widthy / 2;
		this.windowRect1_TWO = new Rect(Convert.ToSingle(this.divide_cross_SF), this.MyBoxDownFinal_SF, Screen.width, 180.0f);
		// Header and body styles differ only in FontStyle; both load the tahoma font from a
		// Resources folder.
		this.cctextstyle_header = new GUIStyle();
		Font myFont = Resources.Load("tahoma", typeof(Font)) as Font;
		this.cctextstyle_header.font = myFont;
		this.cctextstyle_header.fontSize = 16;
		this.cctextstyle_header.alignment = TextAnchor.UpperLeft;
		this.cctextstyle_header.fontStyle = FontStyle.Bold;
		this.cctextstyle_header.normal.textColor = Color.white;
		this.cctextstyle = new GUIStyle();
		Font myFont1 = Resources.Load("tahoma", typeof(Font)) as Font;
		this.cctextstyle.font = myFont1;
		this.cctextstyle.fontSize = 16;
		this.cctextstyle.alignment = TextAnchor.UpperLeft;
		this.cctextstyle.fontStyle = FontStyle.Normal;
		this.cctextstyle.normal.textColor = Color.white;
	}
	
	
	public virtual void  OnGUI (){
		if(popClicked_TWO) 
		{
			// OnGUI can run several times a frame, so this coroutine is started on every call; it
			// only moves heightValue when it finds 75.
			StartCoroutine_Auto(AnimateSliderBox_in());
			// The area's top is Screen.height - heightValue, so at 115 the whole 115-pixel panel
			// is visible and at 0 it sits below the screen.
			GUILayout.BeginArea(new Rect(5f, Screen.height-heightValue, Screen.width-10, 115.0f), string.Empty, GUI.skin.window);
			GUI.Label(new Rect(35, -1, Screen.width-10, 115), "Fibre Channel", cctextstyle_header);
			GUI.Label(new Rect(35, 22, Screen.width-10, 115), "4 X 8 GB Fibre Channel connection.", cctextstyle);
			
			// Background alpha 0 makes the close button show only its cross texture; alpha goes
			// back to 1 before the toggle buttons.
			var changeAlpha = 0;
			var alphaBG = GUI.backgroundColor;
			alphaBG.a = changeAlpha;
			GUI.backgroundColor = alphaBG;
			this.popTxt_SF_closeButton = new Rect(-10, -10, 50, 50);
			// RepeatButton reports true on each OnGUI pass while held. SF_buttonClicked runs
			// before isClicked is set, so the first pass only arms the flag and a later pass, with
			// the mouse still down, performs the reset.
			if(GUI.RepeatButton(this.popTxt_SF_closeButton, new GUIContent(this.popTxtBG_cross, "Click to close the text")))
			{
				SF_buttonClicked();
				isClicked = true;
			}
			
			// Hover highlight: tex2 is drawn across the header, in area-relative coordinates,
			// while the pointer is over the close button.
			if(popTxt_SF_closeButton.Contains(Event.current.mousePosition))
			{
				GUI.DrawTexture(new Rect(35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);
			}
			
			var changeAlpha1 = 1;
			var alphaBG1 = GUI.backgroundColor;
			alphaBG1.a = changeAlpha1;
			GUI.backgroundColor = alphaBG1;
			// Collapse button: starts the slide-out matching the current height, 115 or 120, both
			// ending at 80, then gives itself zero size and the expand button at the same spot
			// 45x50; the extra RepeatButton calls draw the swapped pair in this pass.
			if(GUI.RepeatButton(new Rect((Screen.width - 50), (0f - 5), this.butWidth, this.butHeight), this.butforCCtextBox, this.butStyleforCCtextBox))
			{
				StartCoroutine_Auto(AnimateSliderBox_out());
				if(heightValue == 120) StartCoroutine_Auto(AnimateSliderBox_out_new());
				this.butWidth = 0;
				this.butHeight = 0;
				GUI.RepeatButton(new Rect((Screen.width - 50), (0f - 5), this.butWidth, this.butHeight), this.butforCCtextBox, this.butStyleforCCtextBox);
				this.butWidth1 = 45;
				this.butHeight1 = 50;
				GUI.RepeatButton(new Rect((Screen.width - 50), (0f - 5), this.butWidth1, this.butHeight1), this.butforCCtextBox, this.butStyleforCCtextBox);
			}
			
			// Expand button: slides from 80 up to 120 through AnimateSliderBox_in_new and swaps
			// the button sizes back.
			if(GUI.RepeatButton(new Rect((Screen.width - 50), (0f - 5), this.butWidth1, this.butHeight1), this.butforCCtextBox, this.butStyleforCCtextBox))
			{
				StartCoroutine_Auto(AnimateSliderBox_in_new());
				this.butWidth = 45;
				this.butHeight = 50;
				GUI.RepeatButton(new Rect((Screen.width - 50), (0f - 5), this.butWidth, this.butHeight), this.butforCCtextBox, this.butStyleforCCtextBox);
				this.butWidth1 = 0;
				this.butHeight1 = 0;
				GUI.RepeatButton(new Rect((Screen.width - 50), (0f - 5), this.butWidth1, this.butHeight1), this.butforCCtextBox, this.butStyleforCCtextBox);
			}
			GUILayout.EndArea();
		}
	}
	
	/// <summary>
	/// Leaves detail mode when armed by isClicked with the left button still down: closes the
	/// panel, swaps the block-module components back, returns gameObject_TWO, re-enables the
	/// sibling icon scripts plus comboBox_touchscreen_new, sets the camera field of view to 8,
	/// zeroes the block module rotation and restores five icons to scale 0.013.
	/// </summary>
	public virtual void  SF_buttonClicked (){
		if((this.isClicked) && (Input.GetMouseButton(0)))
		{
			if(popClicked_TWO)
			{
				popClicked_TWO = false;
				popClicked_TWO_pushOut = true;
			}
			
			globalvariables.hideOtherObject_TWO = false;
			
			this.dissolve_object_blkModule.enabled = false;
			this.enable_object_blkModule.enabled = true;
			globalvariables.load_TWO_Object_to_centre = false;
			this.gameObject_TWO.transform.position = this.followthisObject_for_TWO;
			// Mask back to layer 25 only, so the icon can be picked again.
			this.layerMask_TWO = 33554432;
			// Clearing this lets FixedUpdate show the TWO icon again once it faces target_SF.
			globalvariables.touchedIcon_TWO = false;
			this.GetComponent<ScriptIcon_on_TopFanBoard>().enabled = true;
			this.GetComponent<ScriptIcon_on_Processor_blade>().enabled = true;
			this.GetComponent<scriptIcon_on_ONE>().enabled = true;
			this.GetComponent<ScriptIcon_on_FOUR>().enabled = true;
			this.GetComponent<scriptIcon_on_THREE>().enabled = true;
			this.GetComponent<scriptIcon_on_powerUnit>().enabled = true;
			this.GetComponent<ScriptIcon_on_belowPS>().enabled = true;
			this.GetComponent<ScriptIcon_on_TopFan>().enabled = true;
			this.GetComponent<ScriptIcon_on_cacheFlashBackup>().enabled = true;
			this.GetComponent<comboBox_touchscreen_new>().enabled = true;
			// Disarms, so a later close must be armed through OnGUI again.
			this.isClicked = false;
			GetComponent<Camera>().fieldOfView = 8;
			this.gameObject_Blk_Module.transform.rotation = Quaternion.Euler(0, 0, 0);
			this.ONE_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
			this.Four_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
			this.THREE_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
			this.powerUnit_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
			this.belowPS_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		}
	}
	
	/// <summary>
	/// Same exit as SF_buttonClicked but with no isClicked or mouse check, and without touching the
	/// camera field of view, the block module rotation or isClicked.
	/// </summary>
	public virtual void  home_buttonClicked (){
		if(popClicked_TWO)
		{
			popClicked_TWO = false;
			popClicked_TWO_pushOut = true;
		}
		
		globalvariables.hideOtherObject_TWO = false;
		
		this.dissolve_object_blkModule.enabled = false;
		this.enable_object_blkModule.enabled = true;
		this.gameObject_TWO.transform.position = this.followthisObject_for_TWO;
		this.layerMask_TWO = 33554432;
		globalvariables.touchedIcon_TWO = false;
		this.GetComponent<ScriptIcon_on_TopFanBoard>().enabled = true;
		this.GetComponent<ScriptIcon_on_Processor_blade>().enabled = true;
		this.GetComponent<scriptIcon_on_ONE>().enabled = true;
		this.GetComponent<ScriptIcon_on_FOUR>().enabled = true;
		this.GetComponent<scriptIcon_on_THREE>().enabled = true;
		this.GetComponent<scriptIcon_on_powerUnit>().enabled = true;
		this.GetComponent<ScriptIcon_on_belowPS>().enabled = true;
		this.GetComponent<ScriptIcon_on_TopFan>().enabled = true;
		this.GetComponent<ScriptIcon_on_cacheFlashBackup>().enabled = true;
		this.GetComponent<comboBox_touchscreen_new>().enabled = true;
		
		globalvariables.load_TWO_Object_to_centre = false;
		this.ONE_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		this.Four_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		this.THREE_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		this.powerUnit_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		this.belowPS_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
	}
	
	/// <summary>
	/// Turns Guiscript on; enableHD_txt does exactly the same.
	/// </summary>
	public virtual void  enableSF_txt (){
		if(this.Guiscript.enabled != true)
		{
			this.Guiscript.enabled = true;
		}
		
	}
	
	public virtual void  enableHD_txt (){
		if(this.Guiscript.enabled != true)
		{
			this.Guiscript.enabled = true;
		}
		
	}
	
	/// <summary>
	/// Turns Guiscript off, as disableHD_txt also does; FixedUpdate calls this when the icon is
	/// touched.
	/// </summary>
	public virtual void  disableSF_txt (){
		if(this.Guiscript.enabled)
		{
			this.Guiscript.enabled = false;
		}
		
	}
	
	public virtual void  disableHD_txt (){
		if(this.Guiscript.enabled)
		{
			this.Guiscript.enabled = false;
		}
		
	}
	
	public virtual void  FixedUpdate (){
		if(rotation_on)
		{
		}
		
		if(Time.frameCount % 30 == 0) System.GC.Collect();
		
		// Facing test: the dot product of target_SF's forward and the unit direction from
		// target_SF to TWO_To_LookAt_object is 1 when pointing straight at it; above 0.98, within
		// about 11.5 degrees, counts as facing.
		var heading = this.TWO_To_LookAt_object.transform.position - this.target_SF.transform.position;
		var dir = heading.normalized;
		var dot = Vector3.Dot(this.target_SF.transform.forward, dir);
		var dotProduct = dot;
		
		if(!(dotProduct <= 0.98f))
		{
			// While touchedIcon_TWO is set the icon stays hidden and the mask keeps the value the
			// touch gave it, even when facing.
			if(!globalvariables.touchedIcon_TWO)
			{
				this.layerMask_TWO = 33554432;
				this.TWO_icon.enabled = true;
				globalvariables.two_icon_facing = true;
			}
		}
		else
		{
			// Not facing: hide the icon and exclude layer 25 from the raycast.
			this.layerMask_TWO = -33554433;
			this.TWO_icon.enabled = false;
			globalvariables.two_icon_facing = false;
		}
		
		// Refreshed every step so the reset methods return gameObject_TWO to where the cube is
		// now.
		this.followthisObject_for_TWO.x = this.gameObject_TWO_ToFollow_cube.transform.position.x;
		this.followthisObject_for_TWO.y = this.gameObject_TWO_ToFollow_cube.transform.position.y;
		this.followthisObject_for_TWO.z = this.gameObject_TWO_ToFollow_cube.transform.position.z;
		if(Input.GetMouseButton(0))
		{
			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The current mask decides which layers the 100-unit ray can hit, so the facing state
			// above gates this pick of the two_new collider.
			if((Physics.Raycast(ray, out this.hit, 100.0f, Convert.ToInt32(this.layerMask_TWO))) && (this.hit.collider.gameObject.tag == "two_new"))
			{
				// Enter detail mode: mask switched to exclude layer 25, nine sibling icon scripts
				// disabled while comboBox_touchscreen_new stays on, caption text turned off, and
				// the dissolve sequence started.
				globalvariables.touchedIcon_TWO = true;
				popClicked_TWO = false;
				this.layerMask_TWO = -33554433;
				this.GetComponent<ScriptIcon_on_TopFanBoard>().enabled = false;
				this.GetComponent<ScriptIcon_on_Processor_blade>().enabled = false;
				this.GetComponent<scriptIcon_on_ONE>().enabled = false;
				this.GetComponent<ScriptIcon_on_FOUR>().enabled = false;
				this.GetComponent<scriptIcon_on_THREE>().enabled = false;
				this.GetComponent<scriptIcon_on_powerUnit>().enabled = false;
				this.GetComponent<ScriptIcon_on_belowPS>().enabled = false;
				this.GetComponent<ScriptIcon_on_TopFan>().enabled = false;
				this.GetComponent<ScriptIcon_on_cacheFlashBackup>().enabled = false;
				globalvariables.TWO_round_button_clicked = true;
				if((globalvariables.touchedIcon_TWO) && (!popClicked_TWO))
				{
					disableSF_txt();
				}
				
				StartCoroutine_Auto(dissolve_SF());
			}
			
		}
		
	}
	
	/// <summary>
	/// Hides all six icon renderers, then zeroes the local scale of five of them one axis at a
	/// time; TWO_icon keeps its scale, and the reset methods restore the five to 0.013.
	/// </summary>
	public virtual IEnumerator  dissolve_SF (){
		this.ONE_icon.enabled = false;
		this.Four_icon.enabled = false;
		this.THREE_icon.enabled = false;
		this.TWO_icon.enabled = false;
		this.powerUnit_icon.enabled = false;
		this.belowPS_icon.enabled = false;
		
		var dissolve_One_icon_x = 0;
		var scalling_x1 = this.ONE_icon.transform.localScale;
		scalling_x1.x = dissolve_One_icon_x;
		this.ONE_icon.transform.localScale = scalling_x1;
		var dissolve_One_icon_y = 0;
		var scalling_y1 = this.ONE_icon.transform.localScale;
		scalling_y1.y = dissolve_One_icon_y;
		this.ONE_icon.transform.localScale = scalling_y1;
		var dissolve_One_icon_z = 0;
		var scalling_z1 = this.ONE_icon.transform.localScale;
		scalling_z1.z = dissolve_One_icon_z;
		this.ONE_icon.transform.localScale = scalling_z1;
		var dissolve_Four_icon_x = 0;
		var scalling_x2 = this.Four_icon.transform.localScale;
		scalling_x2.x = dissolve_Four_icon_x;
		this.Four_icon.transform.localScale = scalling_x2;
		var dissolve_Four_icon_y = 0;
		var scalling_y2 = this.Four_icon.transform.localScale;
		scalling_y2.y = dissolve_Four_icon_y;
		this.Four_icon.transform.localScale = scalling_y2;
		var dissolve_Four_icon_z = 0;
		var scalling_z2 = this.Four_icon.transform.localScale;
		scalling_z2.z = dissolve_Four_icon_z;
		this.Four_icon.transform.localScale = scalling_z2;
		var dissolve_TWO_icon_x = 0;
		var scalling_x3 = this.THREE_icon.transform.localScale;
		scalling_x3.x = dissolve_TWO_icon_x;
		this.THREE_icon.transform.localScale = scalling_x3;
		var dissolve_TWO_icon_y = 0;
		var scalling_y3 = this.THREE_icon.transform.localScale;
		scalling_y3.y = dissolve_TWO_icon_y;
		this.THREE_icon.transform.localScale = scalling_y3;
		var dissolve_TWO_icon_z = 0;
		var scalling_z3 = this.THREE_icon.transform.localScale;
		scalling_z3.z = dissolve_TWO_icon_z;
		this.THREE_icon.transform.localScale = scalling_z3;
		var dissolve_powerUnit_icon_x = 0;
		var scalling_x4 = this.powerUnit_icon.transform.localScale;
		scalling_x4.x = dissolve_powerUnit_icon_x;
		this.powerUnit_icon.transform.localScale = scalling_x4;
		var dissolve_powerUnit_icon_y = 0;
		var scalling_y4 = this.powerUnit_icon.transform.localScale;
		scalling_y4.y = dissolve_powerUnit_icon_y;
		this.powerUnit_icon.transform.localScale = scalling_y4;
		var dissolve_powerUnit_icon_z = 0;
		var scalling_z4 = this.powerUnit_icon.transform.localScale;
		scalling_z4.z = dissolve_powerUnit_icon_z;
		this.powerUnit_icon.transform.localScale = scalling_z4;
		var dissolve_belowPS_icon_x = 0;
		var scalling_x5 = this.belowPS_icon.transform.localScale;
		scalling_x5.x = dissolve_belowPS_icon_x;
		this.belowPS_icon.transform.localScale = scalling_x5;
		var dissolve_belowPS_icon_y = 0;
		var scalling_y5 = this.belowPS_icon.transform.localScale;
		scalling_y5.y = dissolve_belowPS_icon_y;
		this.belowPS_icon.transform.localScale = scalling_y5;
		var dissolve_belowPS_icon_z = 0;
		var scalling_z5 = this.belowPS_icon.transform.localScale;
		scalling_z5.z = dissolve_belowPS_icon_z;
		this.belowPS_icon.transform.localScale = scalling_z5;
		
		// After 2 seconds the block module swaps from enable_object_blkModule to
		// dissolve_object_blkModule; 2.5 seconds later, 4.5 seconds after the touch, the caption
		// panel opens and the object is flagged to load to the centre.
		yield return new WaitForSeconds(2.000000f);
		globalvariables.hideOtherObject_TWO = true;
		this.dissolve_object_blkModule.enabled = true;
		this.enable_object_blkModule.enabled = false;
		yield return new WaitForSeconds(2.500000f);
		popClicked_TWO = true;
		globalvariables.TWO_round_button_clicked = false;
		globalvariables.load_TWO_Object_to_centre = true;
	}
	
	/// <summary>
	/// Starts only at 75. Each frame adds 5 while the value is 115 or less, so it overshoots to 120
	/// (75 → 80 → … → 115 → 120), and the final subtraction leaves 115, the start value
	/// AnimateSliderBox_out needs.
	/// </summary>
	public virtual IEnumerator  AnimateSliderBox_in (){
		if(heightValue == 75)
		{
			while(this.heightValue <= 115)
			{
				this.heightValue = this.heightValue + 5;
				yield return null;
			}
			this.heightValue = this.heightValue - 5;
		}
		
	}
	
	/// <summary>
	/// Starts only at 80, where the slide-out coroutines stop, and with no final correction ends at
	/// 120 (80 → … → 115 → 120), the value AnimateSliderBox_out_new starts from.
	/// </summary>
	public virtual IEnumerator  AnimateSliderBox_in_new (){
		if(heightValue == 80)
		{
			while(this.heightValue <= 115)
			{
				this.heightValue = this.heightValue + 5;
				yield return null;
			}
		}
		
	}
	
	/// <summary>
	/// Starts only at 115. It keeps subtracting while the value is 85 or more, so it ends at 80,
	/// e.g. 115 → 110 → … → 85 → 80.
	/// </summary>
	public virtual IEnumerator  AnimateSliderBox_out (){
		if(heightValue == 115)
		{
			while(this.heightValue >= 85)
			{
				this.heightValue = this.heightValue - 5;
				yield return null;
			}
		}
		
	}
	
	/// <summary>
	/// Starts only at 120 and, like the version above, ends at 80.
	/// </summary>
	public virtual IEnumerator  AnimateSliderBox_out_new (){
		if(heightValue == 120)
		{
			while(this.heightValue >= 85)
			{
				this.heightValue = this.heightValue - 5;
				yield return null;
			}
		}
		
	}
	
	/// <summary>
	/// Sets heightValue to 115, the fully raised height from which AnimateSliderBox_out can
	/// collapse the panel.
	/// </summary>
	public virtual void  Main (){
		this.heightValue = 115;
	}
}
