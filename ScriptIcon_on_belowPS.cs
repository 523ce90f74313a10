/*
 * A clickable marker over one part of a 3D model, and a sliding text panel that explains that
 * part. Each FixedUpdate tests whether target_SF points at belowPS_To_LookAt_object, shows or
 * hides belowPS_icon and picks the raycast layer mask. It also watches for a held mouse button
 * whose ray hits a collider tagged "below_ps_tag". On a hit it turns off the sibling icon scripts
 * and starts dissolve_SF. That coroutine hides the other icons, swaps the block-module
 * transparency components and, after 4.5 seconds, sets popClicked_belowPS so that OnGUI draws the
 * panel. The panel's close button (SF_buttonClicked) or home_buttonClicked undoes this through the
 * same static flags and globalvariables fields.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScriptIcon_on_belowPS : MonoBehaviour
{   public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_belowPS;
	public GameObject gameObject_Blk_Module;
	public GameObject gameObject_belowPS_ToFollow_cube;
	/// <summary>
	/// Copied each FixedUpdate from the follow cube's world position; both restore methods move
	/// gameObject_belowPS back to this point.
	/// </summary>
	public Vector3 followthisObject_for_belowPS;
	/// <summary>
	/// Holds a boxed int that is unboxed with (int) in the raycast, so it must hold an int by then.
	/// 1024 is 1 &lt;&lt; 10, a mask of layer 10 only; -1025 is ~1024, every layer except 10.
	/// </summary>
	object layerMask_belowPS;
	public GameObject belowPS_To_LookAt_object;
	/// <summary>
	/// While true, OnGUI draws the panel. dissolve_SF sets it; a new hit, the close button and
	/// home_buttonClicked clear it.
	/// </summary>
	public static bool popClicked_belowPS;
	/// <summary>
	/// Set true each time the panel is closed by SF_buttonClicked or home_buttonClicked.
	/// </summary>
	public static bool popClicked_belowPS_pushOut;
	public int MyBoxDownFinal_SF=1020;
	public float MyBoxDownFinal_HD=1020;
	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture popTxtBG;
	public Texture tex2;
    //--------------------
	public Renderer TWO_icon;public Renderer ONE_icon;public Renderer Four_icon;public Renderer THREE_icon; public Renderer powerUnit_icon;
	public Renderer belowPS_icon;
	public Rect windowRect1_TWO;
	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;
	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	public object divide_cross_SF;
	float increment;
	public float speed = 0.05f;
	public int count = 1;
	/// <summary>
	/// Arms SF_buttonClicked, which acts only when this is already true from an earlier
	/// close-button frame.
	/// </summary>
	private bool isClicked;
	/// <summary>
	/// Height in pixels of the visible panel above the screen bottom; the slider coroutines move it
	/// in steps of 5 between 80 and 120.
	/// </summary>
	public int heightValue;
	public Rect popTxt_SF_closeButton;
	public static bool ccTxtBoxUpDown;
	/// <summary>
	/// The collapse and expand buttons share one spot. Whichever has a 0x0 size cannot be hit, so
	/// swapping these sizes switches which one works; the expand pair starts at 0.
	/// </summary>
	public int butWidth=45, butHeight=50;
	public int butWidth1, butHeight1;
	
	public Transform Target;
	public Transform ObjectToRotateBack;
	public float RotationSpeed=3f;
	public Quaternion _lookRotation;
	public Vector3 _direction;
	public static bool rotation_on=false;
	public Transparency_All_blockModule dissolve_object_blkModule;
	public Transparency_All_off_BlockModule enable_object_blkModule;
	public MyGui Guiscript;
	public Transform target_SF;

	
	public virtual void Start ()
	{ gameObject2 = gameObject;
		
		
		int widthOfaWindow= 640; //it is a overall a window width of graphical three lines..
		int widthOfTheScreen = Screen.width;
		
		// Horizontal offset that centres a 640-pixel window. For example, Screen.width 1280 gives
		// 640, halved to 320; an odd value truncates, since 641/2 is 320.
		int leftside=widthOfTheScreen-widthOfaWindow;
		
		divide_cross_SF= leftside/2;
		
		windowRect1_TWO = new Rect (System.Convert.ToSingle (divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180);
		
		//--------------------------------Text of SP onClick-------------------------------
		cctextstyle_header = new GUIStyle ();
		// Resources.Load returns null if no "tahoma" asset exists, and then the style gets a null
		// font.
		Font SP_usedFont = (Font)Resources.Load ("tahoma", typeof (Font)) as Font;
		cctextstyle_header.font = SP_usedFont;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment =TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		cctextstyle_header.normal.textColor = Color.white;
		
		
		//--
		cctextstyle = new GUIStyle ();
		// Same font and size as the header style, but with normal weight.
		Font SP_usedFont1 = (Font)Resources.Load ("tahoma", typeof (Font)) as Font;
		cctextstyle.font = SP_usedFont1;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment =TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		cctextstyle.normal.textColor = Color.white;
		//--------------------------------------------
	}
	public virtual void OnGUI ()
	
	{	if (popClicked_belowPS == true) {	 
			// OnGUI runs several times per frame while the panel is up, so this starts a coroutine
			// on each call. The coroutine does nothing unless heightValue is exactly 75. From 75
			// it climbs 80, 85 … 120, stops once above 115, then drops back to 115.
			StartCoroutine (AnimateSliderBox_in ());	
			// The top edge is Screen.height - heightValue while the height stays 115. At
			// heightValue 80, only the top 80 pixels show and the rest lies below the screen.
			GUILayout.BeginArea (new Rect (5, Screen.height - heightValue, Screen.width - 10, 115), string.Empty, GUI.skin.window);
			
			// Label rectangles are relative to the area, so (35, -1) sits near the panel's
			// top-left corner.
			GUI.Label (new Rect (35, -1, Screen.width - 10, 115), "Service Processor", cctextstyle_header);
			GUI.Label (new Rect (35, 22, Screen.width - 10, 115), "Service processor monitors the running condition of the storage system and connects with service center for remote maintenance.", cctextstyle);
			
			//button for dissapear

			int ddddalpha = 0; Color backupColor_SF1 = GUI.backgroundColor;
			float ddddalpha1;backupColor_SF1.a = ddddalpha1 =ddddalpha;		
			Color ddssalpha;GUI.backgroundColor = ddssalpha = backupColor_SF1;		

			// Offset by -10, the close button hangs partly past the area's top-left corner.
			popTxt_SF_closeButton=new Rect (-10, -10, 50, 50);
			// RepeatButton reports true on every frame the button is held. On the first frame
			// isClicked is false, so SF_buttonClicked does nothing and isClicked is then armed.
			// The next held frame does the restore. While the pointer is over this rect, tex2 is
			// drawn beside it.
			if (GUI.RepeatButton (popTxt_SF_closeButton, new GUIContent (popTxtBG_cross, "Click to close the text"))) {		
               
				
				SF_buttonClicked ();
				
				isClicked = true;
			}if (popTxt_SF_closeButton.Contains (Event.current.mousePosition))
				GUI.DrawTexture (new Rect (35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);
			
			// Puts the background alpha back to 1, not to its value before the change above, for
			// the two toggle buttons.
			int ddddalpha12 = 1; Color backupColor_HD12 = GUI.backgroundColor;
			float ddddalpha11;backupColor_HD12.a = ddddalpha11 =ddddalpha12;		
			Color ddssalpha1;GUI.backgroundColor = ddssalpha1 = backupColor_HD12;
			
			// Collapse button. AnimateSliderBox_out only moves the panel from 115, and the second
			// coroutine covers 120, the height that expanding ends at.
			if (GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox)) {
				StartCoroutine (AnimateSliderBox_out ());
				if(heightValue == 120 ){

				StartCoroutine (AnimateSliderBox_out_new ());}

				// Hides this button by giving it a zero size and gives the expand button 45x50.
				// Both are redrawn at once so the swap shows in this event.
				butWidth = 0; butHeight = 0;

				GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 45; butHeight1 = 50;
				GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
				
			}
			
			// Expand button. AnimateSliderBox_in_new starts only at 80 and climbs 85 … 115, 120,
			// so a later collapse begins at 120.
			if (GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox)) {

				StartCoroutine (AnimateSliderBox_in_new ());	
				

				// Swaps the sizes back, so the collapse button becomes usable and the expand
				// button shrinks to 0x0.
				butWidth = 45; butHeight = 50;
				GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				butWidth1 = 0;butHeight1 = 0;
				GUI.RepeatButton (new Rect (Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
				
			}
			
			
			
			
			// Must pair with BeginArea above; the calls inside use area coordinates.
			GUILayout.EndArea ();
		}
	
		
	}
	/// <summary>
	/// Acts only if isClicked was armed on an earlier frame and the left button is still held. It
	/// clears the panel flags, moves the part back and restores the layer-10 mask. It re-enables
	/// the sibling scripts, resets the camera and block rotation, and sets the icons back to 0.013
	/// scale.
	/// </summary>
	public virtual void SF_buttonClicked ()
	{   
		
	
		
		if (isClicked && Input.GetMouseButton (0)) {
			if (popClicked_belowPS == true) { 
				popClicked_belowPS = false; 
				popClicked_belowPS_pushOut = true; 
			}

			
			
			globalvariables.hideOtherObject_belowPowerSupply = false;
			
			dissolve_object_blkModule.enabled = false;
			enable_object_blkModule.enabled = true;
			
			globalvariables.load_BelowPS_Object_to_centre = false;
			
			
			
			// The three single-axis writes together set the whole position to
			// followthisObject_for_belowPS.
			gameObject_belowPS.transform.position = new Vector3 (followthisObject_for_belowPS.x, gameObject_belowPS.transform.position.y, gameObject_belowPS.transform.position.z);
			
			gameObject_belowPS.transform.position = new Vector3 (gameObject_belowPS.transform.position.x, followthisObject_for_belowPS.y, gameObject_belowPS.transform.position.z);
			
			gameObject_belowPS.transform.position = new Vector3 (gameObject_belowPS.transform.position.x, gameObject_belowPS.transform.position.y, followthisObject_for_belowPS.z);
			
			layerMask_belowPS = 1024;
			
			globalvariables.touchedIcon_BelowPS= false;
			
			// Each GetComponent looks on this same GameObject; if a component is missing it
			// returns null and the .enabled write throws. The list includes
			// comboBox_touchscreen_new, which the hit path leaves enabled.
			GetComponent<ScriptIcon_on_TopFanBoard> ().enabled = true;
			GetComponent<ScriptIcon_on_Processor_blade> ().enabled = true;
			GetComponent<scriptIcon_on_ONE> ().enabled = true;
			GetComponent<ScriptIcon_on_FOUR> ().enabled = true;
			GetComponent<scriptIcon_on_THREE> ().enabled = true;
			GetComponent<scriptIcon_on_powerUnit> ().enabled = true;
			GetComponent<scriptIcon_on_TWO> ().enabled = true;
			GetComponent<ScriptIcon_on_TopFan> ().enabled = true;
			GetComponent<ScriptIcon_on_cacheFlashBackup> ().enabled = true;
			GetComponent<comboBox_touchscreen_new> ().enabled = true;
			
			
			
			// Disarms the button, so the next close needs a fresh first held frame.
			isClicked = false;
			
			//----------------------------
			
			
			
			
			camera.fieldOfView=8.0f;
			// Resets the block module to zero rotation on every axis.
			gameObject_Blk_Module.transform.rotation = Quaternion.Euler (0, 0, 0);//rotate it back if already rotated.
			
			
			
			
			
			
			// Uniform 0.013 on all three axes, replacing the zero scale dissolve_SF set.
			ONE_icon.transform.localScale = new Vector3 (0.013f, ONE_icon.transform.localScale.y, ONE_icon.transform.localScale.z);
			
			ONE_icon.transform.localScale = new Vector3 (ONE_icon.transform.localScale.x, 0.013f, ONE_icon.transform.localScale.z);
			
			ONE_icon.transform.localScale = new Vector3 (ONE_icon.transform.localScale.x, ONE_icon.transform.localScale.y, 0.013f);
			
			
			
			Four_icon.transform.localScale = new Vector3 (0.013f, Four_icon.transform.localScale.y, Four_icon.transform.localScale.z);
			
			Four_icon.transform.localScale = new Vector3 (Four_icon.transform.localScale.x, 0.013f, Four_icon.transform.localScale.z);
			
			Four_icon.transform.localScale = new Vector3 (Four_icon.transform.localScale.x, Four_icon.transform.localScale.y, 0.013f);
			
			//----
			
			THREE_icon.transform.localScale = new Vector3 (0.013f, THREE_icon.transform.localScale.y, THREE_icon.transform.localScale.z);
			
			THREE_icon.transform.localScale = new Vector3 (THREE_icon.transform.localScale.x, 0.013f, THREE_icon.transform.localScale.z);
			
			THREE_icon.transform.localScale = new Vector3 (THREE_icon.transform.localScale.x, THREE_icon.transform.localScale.y, 0.013f);
			
			
			//-------
			
			
			TWO_icon.transform.localScale = new Vector3 (0.013f, TWO_icon.transform.localScale.y, TWO_icon.transform.localScale.z);
			
			TWO_icon.transform.localScale = new Vector3 (TWO_icon.transform.localScale.x, 0.013f, TWO_icon.transform.localScale.z);
			
			TWO_icon.transform.localScale = new Vector3 (TWO_icon.transform.localScale.x, TWO_icon.transform.localScale.y, 0.013f);
			
			
			
			//------
			
			powerUnit_icon.transform.localScale = new Vector3 (0.013f, powerUnit_icon.transform.localScale.y, powerUnit_icon.transform.localScale.z);
			
			powerUnit_icon.transform.localScale = new Vector3 (powerUnit_icon.transform.localScale.x, 0.013f, powerUnit_icon.transform.localScale.z);
			
			powerUnit_icon.transform.localScale = new Vector3 (powerUnit_icon.transform.localScale.x, powerUnit_icon.transform.localScale.y, 0.013f);
			
			
			
			//------ end ----
			
			
			
		}
	}
	
	/// <summary>
	/// Does the same restore as SF_buttonClicked with no isClicked or mouse check. It leaves the
	/// camera field of view, block-module rotation and isClicked unchanged.
	/// </summary>
	public virtual void home_buttonClicked ()
	{
		
		
		if (popClicked_belowPS == true) { 
			popClicked_belowPS = false; 
			popClicked_belowPS_pushOut = true; 
		}
		
		
		globalvariables.hideOtherObject_belowPowerSupply = false;
		
		dissolve_object_blkModule.enabled = false;
		enable_object_blkModule.enabled = true;
				
		
	
		gameObject_belowPS.transform.position = new Vector3 (followthisObject_for_belowPS.x, gameObject_belowPS.transform.position.y, gameObject_belowPS.transform.position.z);
		
		gameObject_belowPS.transform.position = new Vector3 (gameObject_belowPS.transform.position.x, followthisObject_for_belowPS.y, gameObject_belowPS.transform.position.z);
		
		gameObject_belowPS.transform.position = new Vector3 (gameObject_belowPS.transform.position.x, gameObject_belowPS.transform.position.y, followthisObject_for_belowPS.z);
		
		layerMask_belowPS = 1024;
		
		globalvariables.touchedIcon_BelowPS= false;
		
		GetComponent<ScriptIcon_on_TopFanBoard> ().enabled = true;
		GetComponent<ScriptIcon_on_Processor_blade> ().enabled = true;
		GetComponent<scriptIcon_on_ONE> ().enabled = true;
		GetComponent<ScriptIcon_on_FOUR> ().enabled = true;
		GetComponent<scriptIcon_on_THREE> ().enabled = true;
		GetComponent<scriptIcon_on_powerUnit> ().enabled = true;
		GetComponent<scriptIcon_on_TWO> ().enabled = true;
		GetComponent<ScriptIcon_on_TopFan> ().enabled = true;
		GetComponent<ScriptIcon_on_cacheFlashBackup> ().enabled = true;
		GetComponent<comboBox_touchscreen_new> ().enabled = true;
		
		
		//----
		
		globalvariables.load_BelowPS_Object_to_centre = false;
	
		
		
		//----------------------------
		
		
		
		
		
		ONE_icon.transform.localScale = new Vector3 (0.013f, ONE_icon.transform.localScale.y, ONE_icon.transform.localScale.z);
		
		ONE_icon.transform.localScale = new Vector3 (ONE_icon.transform.localScale.x, 0.013f, ONE_icon.transform.localScale.z);
		
		ONE_icon.transform.localScale = new Vector3 (ONE_icon.transform.localScale.x, ONE_icon.transform.localScale.y, 0.013f);
		
		
		
		Four_icon.transform.localScale = new Vector3 (0.013f, Four_icon.transform.localScale.y, Four_icon.transform.localScale.z);
		
		Four_icon.transform.localScale = new Vector3 (Four_icon.transform.localScale.x, 0.013f, Four_icon.transform.localScale.z);
		
		Four_icon.transform.localScale = new Vector3 (Four_icon.transform.localScale.x, Four_icon.transform.localScale.y, 0.013f);
		
		//----
		
		THREE_icon.transform.localScale = new Vector3 (0.013f, THREE_icon.transform.localScale.y, THREE_icon.transform.localScale.z);
		
		THREE_icon.transform.localScale = new Vector3 (THREE_icon.transform.localScale.x, 0.013f, THREE_icon.transform.localScale.z);
		
		THREE_icon.transform.localScale = new Vector3 (THREE_icon.transform.localScale.x, THREE_icon.transform.localScale.y, 0.013f);
		
		
		//-------
		
		
		TWO_icon.transform.localScale = new Vector3 (0.013f, TWO_icon.transform.localScale.y, TWO_icon.transform.localScale.z);
		
		TWO_icon.transform.localScale = new Vector3 (TWO_icon.transform.localScale.x, 0.013f, TWO_icon.transform.localScale.z);
		
		TWO_icon.transform.localScale = new Vector3 (TWO_icon.transform.localScale.x, TWO_icon.transform.localScale.y, 0.013f);
		
		
		
		//------
		
		powerUnit_icon.transform.localScale = new Vector3 (0.013f, powerUnit_icon.transform.localScale.y, powerUnit_icon.transform.localScale.z);
		
		powerUnit_icon.transform.localScale = new Vector3 (powerUnit_icon.transform.localScale.x, 0.013f, powerUnit_icon.transform.localScale.z);
		
		powerUnit_icon.transform.localScale = new Vector3 (powerUnit_icon.transform.localScale.x, powerUnit_icon.transform.localScale.y, 0.013f);
		
	}
	/// <summary>
	/// All four methods only switch Guiscript on or off; the SF and HD pairs have the same bodies.
	/// </summary>
	public virtual void enableSF_txt ()
	{
		if (Guiscript.enabled == false)
			Guiscript.enabled = true;
	}
	
	public virtual void enableHD_txt ()
	{
		if (Guiscript.enabled == false)
			Guiscript.enabled = true;
	}
	
	
	public virtual void disableSF_txt ()
	{
		if (Guiscript.enabled == true)
			Guiscript.enabled = false;
	}
	
	
	public virtual void disableHD_txt ()
	{
		if (Guiscript.enabled == true)
			Guiscript.enabled = false;
	}
	
	
	
	/// <summary>
	/// Runs on the physics step, so it may run zero or several times in one rendered frame.
	/// </summary>
	public virtual void FixedUpdate ()
	{
		// Forces a collection in each FixedUpdate whose rendered-frame count is a multiple of 30,
		// possibly more than once in such a frame.
		if (Time.frameCount % 30 == 0)
			System.GC.Collect ();
		 
		// Unit vector from target_SF toward the look-at object.
		Vector3 direction = (belowPS_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		float currentDotValue = Vector3.Dot (target_SF.transform.forward, direction);
		// The dot product of two unit vectors is the cosine of their angle, so above 0.98 means
		// target_SF points within about 11.5 degrees of the object.
		if (currentDotValue > 0.98f) { 
			// Once the icon has been touched, facing leaves the mask and icon as they are, so the
			// mask stays -1025 until a restore clears the flag.
			if (!globalvariables.touchedIcon_BelowPS) {
				layerMask_belowPS = 1024;
				belowPS_icon.enabled = true;
				globalvariables.belowPS_icon_facing =true;
			}
		} else {
		
			// Not facing: hides the icon and masks out layer 10 so the raycast below ignores it.
			layerMask_belowPS = -1025;
			belowPS_icon.enabled = false;
			globalvariables.belowPS_icon_facing = false;
		}
		
	
		
		followthisObject_for_belowPS.x = gameObject_belowPS_ToFollow_cube.transform.position.x;
		
		followthisObject_for_belowPS.y = gameObject_belowPS_ToFollow_cube.transform.position.y;
		
		followthisObject_for_belowPS.z = gameObject_belowPS_ToFollow_cube.transform.position.z;
		
		// GetMouseButton is true on every step while the button is held, not only on the press.
		if (Input.GetMouseButton (0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			// Needs both a hit within 100 units on a layer allowed by the mask and the collider's
			// tag.
			if (Physics.Raycast (ray, out hit, 100.0f, (int)layerMask_belowPS) && hit.collider.gameObject.tag == "below_ps_tag") { 
				
				
				globalvariables.touchedIcon_BelowPS= true;
				// Hides any open panel until dissolve_SF shows it again.
				popClicked_belowPS=false;
				
				//1st touch disable all other sensor
				
				layerMask_belowPS = -1025; 
				
				//--------------------
				GetComponent<ScriptIcon_on_TopFanBoard> ().enabled = false;
				GetComponent<ScriptIcon_on_Processor_blade> ().enabled = false;
				GetComponent<scriptIcon_on_ONE> ().enabled = false;
				GetComponent<ScriptIcon_on_FOUR> ().enabled = false;
				GetComponent<scriptIcon_on_THREE> ().enabled = false;
				GetComponent<scriptIcon_on_powerUnit> ().enabled = false;
				GetComponent<scriptIcon_on_TWO> ().enabled = false;
				GetComponent<ScriptIcon_on_TopFan> ().enabled = false;
				GetComponent<ScriptIcon_on_cacheFlashBackup> ().enabled = false;
				
				
				// Stays true for the 4.5 seconds of dissolve_SF, which clears it at the end.
				globalvariables.BelowPS_round_button_clicked = true;
				
				// Both values were assigned just above, so every hit that reaches here switches
				// Guiscript off.
				if (globalvariables.touchedIcon_BelowPS == true && !popClicked_belowPS)
					disableSF_txt ();
				
				
				
				StartCoroutine (dissolve_SF ());
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Hides the five icon renderers and belowPS_icon and sets the five icons' scales to zero.
	/// After 2 s it swaps the transparency components; after 2.5 s more it shows the panel.
	/// </summary>
	public virtual IEnumerator dissolve_SF ()
	{
		
		ONE_icon.enabled = false;
		Four_icon.enabled = false;
		THREE_icon.enabled = false;
		TWO_icon.enabled = false;
		powerUnit_icon.enabled = false;
		belowPS_icon.enabled = false;
		
		
		
		int xxxx = 0;
		// The int zeros convert to 0f, so each icon's scale becomes (0, 0, 0).
		ONE_icon.transform.localScale = new Vector3 (xxxx, ONE_icon.transform.localScale.y, ONE_icon.transform.localScale.z);
		int xxxx1 = 0;
		ONE_icon.transform.localScale = new Vector3 (ONE_icon.transform.localScale.x, xxxx1, ONE_icon.transform.localScale.z);
		int xxxx2 = 0;
		ONE_icon.transform.localScale = new Vector3 (ONE_icon.transform.localScale.x, ONE_icon.transform.localScale.y, xxxx2);
		
		int dddd = 0;
		Four_icon.transform.localScale = new Vector3 (dddd, Four_icon.transform.localScale.y, Four_icon.transform.localScale.z);
		int dddd1 = 0;
		Four_icon.transform.localScale = new Vector3 (Four_icon.transform.localScale.x, dddd1, Four_icon.transform.localScale.z);
		int dddd2 = 0;
		Four_icon.transform.localScale = new Vector3 (Four_icon.transform.localScale.x, Four_icon.transform.localScale.y, dddd2);
		
		int zzzz = 0;
		THREE_icon.transform.localScale = new Vector3 (zzzz, THREE_icon.transform.localScale.y, THREE_icon.transform.localScale.z);
		int zzzz1 = 0;
		THREE_icon.transform.localScale = new Vector3 (THREE_icon.transform.localScale.x, zzzz1, THREE_icon.transform.localScale.z);
		int zzzz2 = 0;
		THREE_icon.transform.localScale = new Vector3 (THREE_icon.transform.localScale.x, THREE_icon.transform.localScale.y, zzzz2);
		
		//-----
		
		int vvvv = 0;
		TWO_icon.transform.localScale = new Vector3 (vvvv, TWO_icon.transform.localScale.y, TWO_icon.transform.localScale.z);
		int vvvv1 = 0;
		TWO_icon.transform.localScale = new Vector3 (TWO_icon.transform.localScale.x, vvvv1, TWO_icon.transform.localScale.z);
		int vvvv2 = 0;
		TWO_icon.transform.localScale = new Vector3 (TWO_icon.transform.localScale.x, TWO_icon.transform.localScale.y, vvvv2);
		
		//-----
		
		int xxxa = 0;
		powerUnit_icon.transform.localScale = new Vector3 (xxxa, powerUnit_icon.transform.localScale.y, powerUnit_icon.transform.localScale.z);
		int xxxa1 = 0;
		powerUnit_icon.transform.localScale = new Vector3 (powerUnit_icon.transform.localScale.x, xxxa1, powerUnit_icon.transform.localScale.z);
		int xxxa2 = 0;
		powerUnit_icon.transform.localScale = new Vector3 (powerUnit_icon.transform.localScale.x, powerUnit_icon.transform.localScale.y, xxxa2);
		
		
		// WaitForSeconds uses scaled time, so with Time.timeScale at 0 the sequence does not go
		// on.
		yield return new WaitForSeconds (2.0f);
		
		// Switches which block-module transparency script runs, the opposite of what the restore
		// methods do.
		globalvariables.hideOtherObject_belowPowerSupply = true;
		dissolve_object_blkModule.enabled = true;
		enable_object_blkModule.enabled = false;
		
		yield return new WaitForSeconds (2.5f);
		
		// From the next OnGUI onward, the panel is drawn.
		popClicked_belowPS = true;
		globalvariables.BelowPS_round_button_clicked = false;
		
		globalvariables.load_BelowPS_Object_to_centre = true;

	}

	/// <summary>
	/// Only a start value of 75 animates; the loop ends at 120 and the final step leaves 115.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in ()
	{
		if (heightValue == 75) {
			while (heightValue <= 115) {
				heightValue += 5;
				yield return null;
			}
			
			
			// Undoes the last +5, so the loop's 120 ends as 115.
			heightValue -= 5;
		}
	}
	/// <summary>
	/// Only starts at 80: 80 → 85 … 115 → 120, one step per frame, ending at 120.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in_new ()
	{
		if (heightValue == 80)
			while (heightValue <= 115) {
				heightValue += 5;
				
				yield return null;
			}
	}
	public virtual IEnumerator AnimateSliderBox_out ()
	{  
		
		// Starting at 115, the loop keeps going while the value is above 80 and ends at 80.
		if (heightValue == 115)
			
			while (heightValue > 80) {
				// From 115: 110, 105 … 80, seven frames.
				heightValue -= 5;
				
				yield return null;
			} 
	}
	
	public virtual IEnumerator AnimateSliderBox_out_new ()
	{
		
		// Starting at 120, this also ends at 80.
		if (heightValue == 120)
			
			while (heightValue > 80) {
				// From 120: eight frames of -5 reach 80.
				heightValue -= 5;
				
				yield return null;
			}
	}
	public virtual void Main ()
	{
		// 115 is the height AnimateSliderBox_out needs to start collapsing.
		heightValue = 115;
		
	}
}
