/*
 * Shows a clickable 3D icon while a target transform faces a given object. A hit on that icon runs
 * a timed dissolve and then shows a text panel at the bottom of the screen. FixedUpdate decides
 * whether the icon is visible from a dot-product test, saves the follow cube's position and
 * raycasts against layer 24; a hit on the "One_new" tag turns off the other icon scripts and
 * starts dissolve_SF, which sets popClicked_ONE after 4.5 seconds. OnGUI draws the panel while
 * popClicked_ONE is true and slides it through heightValue with the AnimateSliderBox coroutines.
 * Its close button calls SF_buttonClicked, which switches the block-module components back,
 * restores the saved position and the icon scales, and re-enables the other scripts. State is
 * shared with other scripts through the static flags here and the fields on globalvariables.
 */
using UnityEngine;
using System.Collections;

public class scriptIcon_on_ONE : MonoBehaviour {

	public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_ONE;
	public GameObject gameObject_Blk_Module;
	public GameObject gameObject_ONE_ToFollow_cube;
	/// <summary>
	/// Copied from gameObject_ONE_ToFollow_cube's position on every FixedUpdate, and written back
	/// into gameObject_ONE's position by SF_buttonClicked and home_buttonClicked.
	/// </summary>
	public Vector3 followthisObject_for_ONE;
	/// <summary>
	/// Boxed int holding the raycast mask: 1&lt;&lt;24 hits only layer 24, ~(1&lt;&lt;24) hits
	/// every layer except 24. The (int) unboxing in FixedUpdate needs an int to be stored here.
	/// </summary>
	object layerMask;

	public GameObject ONE_To_LookAt_object;
	
	
	public Transform target_SF;

	/// <summary>
	/// Static, so every instance and other scripts share it; true makes OnGUI draw the panel.
	/// dissolve_SF sets it true at its end; a hit or a close sets it false.
	/// </summary>
	[System.NonSerialized]
	public static bool  popClicked_ONE;

	/// <summary>
	/// Set true by SF_buttonClicked and home_buttonClicked when they close a panel that was
	/// showing; no code here reads it.
	/// </summary>
	[System.NonSerialized]
	public static bool  popClicked_ONE_pushOut;
	
	// Tooltip variables
	public int MyBoxDownFinal_SF = 1020;
	public float MyBoxDownFinal_HD = 1020.0f;

	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture popTxtBG;
	public Texture tex2;

	public Renderer ONE_icon;
	public Renderer four_icon;
	public Renderer Three_icon;
	public Renderer TWO_icon;
	public Renderer powerUnit_icon;
	public Renderer belowPS_icon;

	/// <summary>
	/// Built in Start from divide_cross_SF and MyBoxDownFinal_SF: Screen.width wide and 180 high.
	/// </summary>
	public Rect windowRect1_ONE;

	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;


	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	/// <summary>
	/// Holds a boxed int from Start: half of the screen width left over beyond 800 pixels.
	/// </summary>
	public object divide_cross_SF;

	 float increment;

	 
	public float speed = 0.05f;
	public int count =1;
	/// <summary>
	/// The close button sets this only after SF_buttonClicked returns, so the reset runs on a later
	/// repeat event of the same press. The reset clears it.
	/// </summary>
	bool isClicked;

	/// <summary>
	/// Pixels of the panel above the bottom edge. OnGUI places the 115-high area at Screen.height -
	/// heightValue, so 115 shows it fully, 80 hides its lower 35 pixels and 120 leaves a 5-pixel
	/// gap. The slide coroutines move it in steps of 5 between 75, 80, 115 and 120.
	/// </summary>
	public int heightValue;


	public Rect popTxt_SF_closeButton;
	[System.NonSerialized]
	public static bool   ccTxtBoxUpDown;
	/// <summary>
	/// Size of the collapse button; butWidth1/butHeight1 size the expand button at the same spot.
	/// The buttons swap 45x50 and 0x0, so only one can be hit. butWidth1 starts at 0 unless it is
	/// set in the Inspector.
	/// </summary>
	public int butWidth = 45;
	public int butHeight = 50;
	public int butWidth1;
	public int butHeight1;


	public Transform  Target;
	public Transform ObjectToRotateBack;
	public float RotationSpeed;
	public Quaternion _lookRotation;
	public Vector3 _direction;


	[System.NonSerialized]
	public static bool rotation_on;
	
	public Transparency_All_blockModule dissolve_object_blkModule;
	public Transparency_All_off_BlockModule enable_object_blkModule;
	public MyGui Guiscript;

	

void Start(){

		gameObject2 = this.gameObject;
	
		 // Centers an 800-wide box: for Screen.width 1280, (1280-800)/2 = 240. Integer division
		 // drops the half on odd widths, and widths below 800 give a negative x.
		 int half_width = 800;
		var current_width = Screen.width;
		var t_width = current_width - half_width;
		divide_cross_SF = t_width/2;

		// The (int) cast unboxes the int stored above.
		windowRect1_ONE = new Rect ((int)divide_cross_SF, MyBoxDownFinal_SF, (Screen.width),180);

		cctextstyle_header = new GUIStyle();
		// Loads a font named tahoma from a Resources folder; if none exists, the as cast leaves
		// TestFont null for both styles.
		Font TestFont = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle_header.font = TestFont;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;  
		cctextstyle_header.normal.textColor = Color.white;

		cctextstyle = new GUIStyle();
		cctextstyle.font = TestFont;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;  
		cctextstyle.normal.textColor = Color.white;

     
	}
	
	/// <summary>
	/// OnGUI runs once for layout and once for each input event, so everything here can repeat
	/// several times per frame.
	/// </summary>
	void OnGUI() {
	
		
		if(popClicked_ONE == true)//only if popClicked is true
		{//display tooltip
		 
			
			// Started on every pass while the panel is on, but it acts only when heightValue is
			// exactly 75. StartCoroutine runs it up to its first yield at once, so the first start
			// lifts the value to 80 and later starts end at once.
			StartCoroutine(AnimateSliderBox_in());
			// For Screen.height 768 and heightValue 115, the box starts at y 653 and reaches the
			// bottom edge. The rects below are relative to the area's top-left corner.
			GUILayout.BeginArea(new Rect(5,Screen.height-heightValue,Screen.width-10,115),string.Empty, GUI.skin.window);//Create the box for the tooltip
			
			GUI.Label(new Rect(35,-1,Screen.width-10,115), "Management Module", cctextstyle_header);
			GUI.Label(new Rect(35,25,Screen.width-10,115), "The left module(LAN connections) has the management port and the maintenance port.",cctextstyle);
			
			float g = 0;Color color_but_OR = GUI.backgroundColor; color_but_OR.a = g; GUI.backgroundColor = color_but_OR;
		 	popTxt_SF_closeButton = new Rect(-10,-10,50,50);
			// RepeatButton returns true on every event while it is held. isClicked is still false
			// on the first call of a press, so SF_buttonClicked only acts on a later event while
			// the left button is still down.
			if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text") )) 
			{
				SF_buttonClicked();
				isClicked = true;
			}
		   // While the pointer is over the close button, a tex2 strip is drawn beside it.
		   if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
				 GUI.DrawTexture(new Rect(35,0,350,28), tex2, ScaleMode.StretchToFill, true, 10); 

			float f = 1;Color color_but_COR = GUI.backgroundColor; color_but_COR.a = f; GUI.backgroundColor = color_but_COR;
		
			// Collapse button. It starts the slide down and then swaps sizes so the expand button
			// takes this spot.
			if (GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox) )
			{
				StartCoroutine( AnimateSliderBox_out());
				
				// AnimateSliderBox_out has already taken 115 down to 110 before this check, so at
				// most one slide starts: out from 115, or out_new from 120.
				if(heightValue == 120)
				{
				StartCoroutine( AnimateSliderBox_out_new());
				}
				// The extra RepeatButton calls draw with the swapped sizes, and their results are
				// ignored.
				butWidth  = 0;
				butHeight = 0;
				GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				
				butWidth1  = 45;
				butHeight1 = 50;
				GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
		    
			// AnimateSliderBox_in_new acts only at 80, where both slides down end, and lifts the
			// panel to 120. In the pass where the collapse branch has just made this button 45x50,
			// heightValue is already 110 or 115, so a hit here moves nothing.
			if (GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox) )
			
			{
				StartCoroutine(AnimateSliderBox_in_new());
						
				butWidth  = 45;
				butHeight = 50;
				GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth , butHeight), butforCCtextBox, butStyleforCCtextBox);
				
				butWidth1  = 0;
				butHeight1 = 0;
				GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			
			GUILayout.EndArea();
	}
			
		
	}


	/// <summary>
	/// Does nothing unless isClicked is set and the left mouse button is held.
	/// </summary>
	public virtual void SF_buttonClicked() {
		if(isClicked && Input.GetMouseButton(0))
		{
			if(popClicked_ONE == true)//only if popClicked is true
			{//display tooltip
				popClicked_ONE = false;
				popClicked_ONE_pushOut = true;
				
			}

			// Reverses the second stage of dissolve_SF: hideOtherObject_ONE goes off and the two
			// block-module components swap back.
			globalvariables.hideOtherObject_ONE = false;

			dissolve_object_blkModule.enabled = false;
			enable_object_blkModule.enabled = true;
			
			globalvariables.load_ONE_Object_to_centre = false;//If true, it will map the material on object, so keep it false here
			
			// The three assignments copy the whole position saved by FixedUpdate into
			// gameObject_ONE, one axis per line.
			gameObject_ONE.transform.position = new Vector3 (followthisObject_for_ONE.x, gameObject_ONE.transform.position.y, gameObject_ONE.transform.position.z);
			gameObject_ONE.transform.position = new Vector3 (gameObject_ONE.transform.position.x, followthisObject_for_ONE.y, gameObject_ONE.transform.position.z);
			gameObject_ONE.transform.position = new Vector3 (gameObject_ONE.transform.position.x, gameObject_ONE.transform.position.y, followthisObject_for_ONE.z);
			
			// Lets raycasts hit layer 24 again until FixedUpdate recomputes the mask from the
			// facing test.
			layerMask = 1<<24;
			
			// Clearing touchedIcon_ONE lets FixedUpdate show the icon again when it is faced. The
			// lines below re-enable the icon scripts that a hit turned off, plus
			// comboBox_touchscreen_new.
			globalvariables.touchedIcon_ONE = false;
			((ScriptIcon_on_TopFanBoard)GetComponent(typeof(ScriptIcon_on_TopFanBoard))).enabled = true;
			((ScriptIcon_on_Processor_blade)GetComponent(typeof(ScriptIcon_on_Processor_blade))).enabled = true;
			((ScriptIcon_on_FOUR)GetComponent(typeof(ScriptIcon_on_FOUR))).enabled = true;
			((scriptIcon_on_THREE)GetComponent(typeof(scriptIcon_on_THREE))).enabled = true;
			((scriptIcon_on_TWO)GetComponent(typeof(scriptIcon_on_TWO))).enabled = true;
			((scriptIcon_on_powerUnit)GetComponent(typeof(scriptIcon_on_powerUnit))).enabled = true;
			((ScriptIcon_on_belowPS)GetComponent(typeof(ScriptIcon_on_belowPS))).enabled = true;
			((ScriptIcon_on_TopFan)GetComponent(typeof(ScriptIcon_on_TopFan))).enabled = true;
			((ScriptIcon_on_cacheFlashBackup)GetComponent(typeof(ScriptIcon_on_cacheFlashBackup))).enabled = true;
			
			
			((comboBox_touchscreen_new)GetComponent(typeof(comboBox_touchscreen_new))).enabled = true;
			isClicked = false;
			// camera is the Camera component on this GameObject; its field of view is set to 8
			// degrees.
			camera.fieldOfView = 8;
			
		 // Resets the block module to identity rotation; home_buttonClicked leaves the rotation as
		 // it is.
		 gameObject_Blk_Module.transform.rotation = Quaternion.Euler(0,0,0);
				
			// Gives the five other icons a uniform scale of 0.013 again after dissolve_SF set them
			// to 0; each line sets one axis. ONE_icon's scale is not changed.
			float f1 = 0.013f;Vector3 temp12 = four_icon.transform.localScale; temp12.x = f1; four_icon.transform.localScale = temp12;
			float f2 = 0.013f;Vector3 temp13 = four_icon.transform.localScale; temp13.y = f2; four_icon.transform.localScale = temp13;
			float f3 = 0.013f;Vector3 temp14 = four_icon.transform.localScale; temp14.z = f3; four_icon.transform.localScale = temp14;
	
			
				
			float f4 = 0.013f;Vector3 temp15 = Three_icon.transform.localScale; temp15.x = f4; Three_icon.transform.localScale = temp15;
			float f5 = 0.013f;Vector3 temp16 = Three_icon.transform.localScale; temp16.y = f5; Three_icon.transform.localScale = temp16;
			float f6 = 0.013f;Vector3 temp17 = Three_icon.transform.localScale; temp17.z = f6; Three_icon.transform.localScale = temp17;
			
			float f7 = 0.013f;Vector3 temp18 = TWO_icon.transform.localScale; temp18.x = f7; TWO_icon.transform.localScale = temp18;
			float f8 = 0.013f;Vector3 temp19 = TWO_icon.transform.localScale; temp19.y = f8; TWO_icon.transform.localScale = temp19;
			float f9 = 0.013f;Vector3 temp20 = TWO_icon.transform.localScale; temp20.z = f9; TWO_icon.transform.localScale = temp20;
			
			float f10 = 0.013f;Vector3 temp21 = powerUnit_icon.transform.localScale; temp21.x = f10; powerUnit_icon.transform.localScale = temp21;
			float f11 = 0.013f;Vector3 temp22 = powerUnit_icon.transform.localScale; temp22.y = f11; powerUnit_icon.transform.localScale = temp22;
			float f12 = 0.013f;Vector3 temp23 = powerUnit_icon.transform.localScale; temp23.z = f12; powerUnit_icon.transform.localScale = temp23;
			
			float f13 = 0.013f;Vector3 temp24 = belowPS_icon.transform.localScale; temp24.x = f13; belowPS_icon.transform.localScale = temp24;
			float f14 = 0.013f;Vector3 temp25 = belowPS_icon.transform.localScale; temp25.y = f14; belowPS_icon.transform.localScale = temp25;
			float f15 = 0.013f;Vector3 temp26 = belowPS_icon.transform.localScale; temp26.z = f15; belowPS_icon.transform.localScale = temp26;


				
				
				}
	}


	/// <summary>
	/// Same reset as SF_buttonClicked without the isClicked and mouse checks and without the
	/// rotation reset, so it acts on every call.
	/// </summary>
	public virtual  void  home_buttonClicked (){
		if(popClicked_ONE == true)//only if popClicked is true
		{//display tooltip
			popClicked_ONE = false;
			popClicked_ONE_pushOut = true;
			
		}

		globalvariables.hideOtherObject_ONE = false;

		dissolve_object_blkModule.enabled = false;
		enable_object_blkModule.enabled = true;
		
		gameObject_ONE.transform.position = new Vector3 (followthisObject_for_ONE.x, gameObject_ONE.transform.position.y, gameObject_ONE.transform.position.z);
		gameObject_ONE.transform.position = new Vector3 (gameObject_ONE.transform.position.x, followthisObject_for_ONE.y, gameObject_ONE.transform.position.z);
		gameObject_ONE.transform.position = new Vector3 (gameObject_ONE.transform.position.x, gameObject_ONE.transform.position.y, followthisObject_for_ONE.z);
		
		layerMask = 1<<24;
		
		globalvariables.touchedIcon_ONE = false;
		((ScriptIcon_on_TopFanBoard)GetComponent(typeof(ScriptIcon_on_TopFanBoard))).enabled = true;
		((ScriptIcon_on_Processor_blade)GetComponent(typeof(ScriptIcon_on_Processor_blade))).enabled = true;
		((ScriptIcon_on_FOUR)GetComponent(typeof(ScriptIcon_on_FOUR))).enabled = true;
		((scriptIcon_on_THREE)GetComponent(typeof(scriptIcon_on_THREE))).enabled = true;
		((scriptIcon_on_TWO)GetComponent(typeof(scriptIcon_on_TWO))).enabled = true;
		((scriptIcon_on_powerUnit)GetComponent(typeof(scriptIcon_on_powerUnit))).enabled = true;
		((ScriptIcon_on_belowPS)GetComponent(typeof(ScriptIcon_on_belowPS))).enabled = true;
		((ScriptIcon_on_TopFan)GetComponent(typeof(ScriptIcon_on_TopFan))).enabled = true;
		((ScriptIcon_on_cacheFlashBackup)GetComponent(typeof(ScriptIcon_on_cacheFlashBackup))).enabled = true;
		
		
		((comboBox_touchscreen_new)GetComponent(typeof(comboBox_touchscreen_new))).enabled = true;
		isClicked = false;
		camera.fieldOfView = 8;
		
		
		globalvariables.load_ONE_Object_to_centre = false;
		
			
		float f1 = 0.013f;Vector3 temp12 = four_icon.transform.localScale; temp12.x = f1; four_icon.transform.localScale = temp12;
		float f2 = 0.013f;Vector3 temp13 = four_icon.transform.localScale; temp13.y = f2; four_icon.transform.localScale = temp13;
		float f3 = 0.013f;Vector3 temp14 = four_icon.transform.localScale; temp14.z = f3; four_icon.transform.localScale = temp14;
		
		
			
		float f4 = 0.013f;Vector3 temp15 = Three_icon.transform.localScale; temp15.x = f4; Three_icon.transform.localScale = temp15;
		float f5 = 0.013f;Vector3 temp16 = Three_icon.transform.localScale; temp16.y = f5; Three_icon.transform.localScale = temp16;
		float f6 = 0.013f;Vector3 temp17 = Three_icon.transform.localScale; temp17.z = f6; Three_icon.transform.localScale = temp17;
		
		float f7 = 0.013f;Vector3 temp18 = TWO_icon.transform.localScale; temp18.x = f7; TWO_icon.transform.localScale = temp18;
		float f8 = 0.013f;Vector3 temp19 = TWO_icon.transform.localScale; temp19.y = f8; TWO_icon.transform.localScale = temp19;
		float f9 = 0.013f;Vector3 temp20 = TWO_icon.transform.localScale; temp20.z = f9; TWO_icon.transform.localScale = temp20;
		
		float f10 = 0.013f;Vector3 temp21 = powerUnit_icon.transform.localScale; temp21.x = f10; powerUnit_icon.transform.localScale = temp21;
		float f11 = 0.013f;Vector3 temp22 = powerUnit_icon.transform.localScale; temp22.y = f11; powerUnit_icon.transform.localScale = temp22;
		float f12 = 0.013f;Vector3 temp23 = powerUnit_icon.transform.localScale; temp23.z = f12; powerUnit_icon.transform.localScale = temp23;
		
		float f13 = 0.013f;Vector3 temp24 = belowPS_icon.transform.localScale; temp24.x = f13; belowPS_icon.transform.localScale = temp24;
		float f14 = 0.013f;Vector3 temp25 = belowPS_icon.transform.localScale; temp25.y = f14; belowPS_icon.transform.localScale = temp25;
		float f15 = 0.013f;Vector3 temp26 = belowPS_icon.transform.localScale; temp26.z = f15; belowPS_icon.transform.localScale = temp26;
					
	}

/// <summary>
/// enableSF_txt and enableHD_txt have identical bodies that turn Guiscript on; the two disable
/// methods turn it off.
/// </summary>
public virtual  void  enableSF_txt (){
		if(!Guiscript.enabled)
		Guiscript.enabled = true; 
		
	}
	
public virtual  void  enableHD_txt (){
		if(!Guiscript.enabled)
		Guiscript.enabled = true;
		
	}
	
	
public virtual   void  disableSF_txt (){
		if(Guiscript.enabled == true)
		Guiscript.enabled = false; 
		
	}
	
	
	public virtual void  disableHD_txt (){
		if(Guiscript.enabled == true)
		Guiscript.enabled = false; 
		
	}

	
	void  FixedUpdate (){

		// Time.frameCount counts rendered frames, while FixedUpdate follows physics steps. A
		// forced collection therefore runs on each physics step inside every 30th frame, and a
		// frame can hold several steps or none.
		if (Time.frameCount % 30 == 0)
			System.GC.Collect();

		// True when the dot product exceeds 0.98, meaning ONE_To_LookAt_object lies within about
		// 11.5 degrees of target_SF's forward axis.
		if(!(Vector3.Dot(target_SF.transform.forward, (ONE_To_LookAt_object.transform.position - target_SF.position).normalized) <= 0.98f))


		{
				// While touchedIcon_ONE is set, a facing result changes nothing, so the mask keeps
				// layer 24 excluded after a hit.
				if(!globalvariables.touchedIcon_ONE ){
					layerMask = 1<<24;
					ONE_icon.enabled = true;
					
					//for global variable for this object
					globalvariables.five_icon_facing = true;
				}
			}else{
						// Not facing: the icon is hidden and layer 24 is masked out, so it cannot
						// be hit.
						layerMask = ~(1<<24);
						ONE_icon.enabled = false;
						globalvariables.five_icon_facing = false;
			}
			// Saves the follow cube's current position for SF_buttonClicked and home_buttonClicked
			// to restore.
			followthisObject_for_ONE.x = gameObject_ONE_ToFollow_cube.transform.position.x;
			followthisObject_for_ONE.y = gameObject_ONE_ToFollow_cube.transform.position.y;
			followthisObject_for_ONE.z = gameObject_ONE_ToFollow_cube.transform.position.z;
			
			//This will be used in code after processor_dissolve when the ONE button is clicked in the icon. To reset the position to previous when clicked from expanded version.
			

			//this is specific to the new touch version from web plyer on iPad/iPhone

			Ray ray;
			// Runs on every physics step while the left button is held, using a ray from the main
			// camera that reaches 100 units.
			if(Input.GetMouseButton(0)){
				ray = Camera .main. ScreenPointToRay(Input.mousePosition);
	 
				// If it hits a mesh                    
				if (Physics.Raycast(ray,out hit, 100, (int)layerMask)){
				
						if(hit.collider.gameObject.tag == "One_new")
						{
							globalvariables.touchedIcon_ONE = true;
							// Masking out layer 24 keeps a held press from hitting the icon again
							// on later steps and restarting dissolve_SF.
							popClicked_ONE = false;
							//when this icon is touched, the other icons should not appear, so they are disabled
							layerMask = ~(1<<24);
							((ScriptIcon_on_TopFanBoard)GetComponent(typeof(ScriptIcon_on_TopFanBoard))).enabled = false;
							((ScriptIcon_on_Processor_blade)GetComponent(typeof(ScriptIcon_on_Processor_blade))).enabled = false;
							((ScriptIcon_on_FOUR)GetComponent(typeof(ScriptIcon_on_FOUR))).enabled = false;
							((scriptIcon_on_THREE)GetComponent(typeof(scriptIcon_on_THREE))).enabled =false;
							((scriptIcon_on_TWO)GetComponent(typeof(scriptIcon_on_TWO))).enabled =false;
							((scriptIcon_on_powerUnit)GetComponent(typeof(scriptIcon_on_powerUnit))).enabled = false;
							((ScriptIcon_on_belowPS)GetComponent(typeof(ScriptIcon_on_belowPS))).enabled = false;
							((ScriptIcon_on_TopFan)GetComponent(typeof(ScriptIcon_on_TopFan))).enabled = false;
							((ScriptIcon_on_cacheFlashBackup)GetComponent(typeof(ScriptIcon_on_cacheFlashBackup))).enabled = false;
							
							// dissolve_SF clears this flag after its second wait.
							globalvariables.ONE_round_button_clicked = true;
							
							// Both conditions were set just above, so disableSF_txt runs on every
							// hit.
							if(globalvariables.touchedIcon_ONE == true && !popClicked_ONE)
							disableSF_txt();

							// Each hit starts its own copy of the coroutine.
							StartCoroutine(dissolve_SF());
			
			}
			}
			}
	
	}
	
	
	/// <summary>
	/// Runs in three stages: it hides the icons at once; after 2 seconds it switches the
	/// block-module components; after 4.5 seconds in total it raises popClicked_ONE so OnGUI shows
	/// the panel.
	/// </summary>
	public virtual  IEnumerator  dissolve_SF (){
		
		ONE_icon.enabled = false;
		four_icon.enabled = false;
		Three_icon.enabled = false;
		TWO_icon.enabled = false;
		powerUnit_icon.enabled = false;
		belowPS_icon.enabled = false;
		
		// Shrinks the five other icons to zero scale; SF_buttonClicked and home_buttonClicked set
		// them back to 0.013.
		Vector3 temp12 = four_icon.transform.localScale; temp12.x = 0; four_icon.transform.localScale = temp12;
		float f1 = 0;Vector3 temp13 = four_icon.transform.localScale; temp13.y = f1; four_icon.transform.localScale = temp13;
		float f2 = 0;Vector3 temp14 = four_icon.transform.localScale; temp14.z = f2; four_icon.transform.localScale = temp14;
		
		float f3 = 0;Vector3 temp15 = Three_icon.transform.localScale; temp15.x = f3; Three_icon.transform.localScale = temp15;
		float f4 = 0;Vector3 temp16 = Three_icon.transform.localScale; temp16.y = f4; Three_icon.transform.localScale = temp16;
		float f5 = 0;Vector3 temp17 = Three_icon.transform.localScale; temp17.z = f5; Three_icon.transform.localScale = temp17;
		
		float f6 = 0;Vector3 temp18 = TWO_icon.transform.localScale; temp18.x = f6; TWO_icon.transform.localScale = temp18;
		float f7 = 0;Vector3 temp19 = TWO_icon.transform.localScale; temp19.y = f7; TWO_icon.transform.localScale = temp19;
		float f8 = 0;Vector3 temp20 = TWO_icon.transform.localScale; temp20.z = f8; TWO_icon.transform.localScale = temp20;
		
		float f9 = 0;Vector3 temp21 = powerUnit_icon.transform.localScale; temp21.x = f9; powerUnit_icon.transform.localScale = temp21;
		float f10 = 0;Vector3 temp22 = powerUnit_icon.transform.localScale; temp22.y = f10; powerUnit_icon.transform.localScale = temp22;
		float f11 = 0;Vector3 temp23 = powerUnit_icon.transform.localScale; temp23.z = f11; powerUnit_icon.transform.localScale = temp23;
		
		float f12 = 0;Vector3 temp24 = belowPS_icon.transform.localScale; temp24.x = f12; belowPS_icon.transform.localScale = temp24;
		float f13 = 0;Vector3 temp25 = belowPS_icon.transform.localScale; temp25.y = f13; belowPS_icon.transform.localScale = temp25;
		float f14 = 0;Vector3 temp26 = belowPS_icon.transform.localScale; temp26.z = f14; belowPS_icon.transform.localScale = temp26;
		
		// WaitForSeconds uses scaled time, so Time.timeScale stretches both waits.
		yield return new WaitForSeconds(2);
		globalvariables.hideOtherObject_ONE = true;
		dissolve_object_blkModule.enabled = true;
		enable_object_blkModule.enabled = false;
		yield return new WaitForSeconds(2.5f);
		popClicked_ONE = true;
		globalvariables.ONE_round_button_clicked = false;
		// SF_buttonClicked and home_buttonClicked set this back to false.
		globalvariables.load_ONE_Object_to_centre = true;
	}
	
	
	/// <summary>
	/// From 75 the loop adds 5 once per frame until the value passes 115 (80, 85, …, 120), then
	/// takes off 5, so it ends at 115 after nine frames.
	/// </summary>
	public virtual  IEnumerator  AnimateSliderBox_in (){
		if(heightValue == 75)
		{
			while(heightValue <= 115)
		{
			heightValue+=5;
			yield return null;
		}
			heightValue-=5;
		}
	
	}
	
	
	
	/// <summary>
	/// From 80 it climbs once per frame through 85, 90, …, 120 and stays at 120, which
	/// AnimateSliderBox_out_new starts from.
	/// </summary>
	public virtual  IEnumerator  AnimateSliderBox_in_new (){
		if(heightValue == 80)
		{
			while(heightValue <= 115)
		{
			heightValue+=5;
			yield return null;
		}
		}
	
	}
	
	
	
	/// <summary>
	/// Starts only from 115. It steps down while the value is at least 85, so it ends at 80, where
	/// AnimateSliderBox_in_new starts.
	/// </summary>
	public virtual  IEnumerator  AnimateSliderBox_out (){
		
		
		// Seven steps, one per frame: 110, 105, 100, 95, 90, 85, 80.
		if(heightValue == 115)
		{
			while(heightValue >=85)
		{
			heightValue-=5;
			yield return null;
		}
			
		}
	
	}
	
	/// <summary>
	/// Same as AnimateSliderBox_out but starting from 120; it also ends at 80.
	/// </summary>
	public virtual  IEnumerator  AnimateSliderBox_out_new (){
		
		
		// Eight steps, one per frame, from 115 down to 80.
		if(heightValue == 120)
		{
			while(heightValue >=85)
		{
			heightValue-=5;
			yield return null;
		}
			
		}
	
	}

	/// <summary>
	/// Puts the panel at its full height of 115, the value AnimateSliderBox_out needs before it
	/// will run.
	/// </summary>
	public virtual void Main (){
		heightValue = 115;
	}
}
