/*
 * Shows a 2.5-inch drive icon while target_SF faces HD_To_LookAt_object, and lets a left-button
 * click on it open a sliding text panel. FixedUpdate checks the facing angle and points layerMask
 * either at layer 14 (16384 = 1 << 14) or at every other layer. It then raycasts the mouse; a hit
 * on a "sphere25HD" collider disables sibling components and starts dissolve_SF, which sets
 * popClicked_25HD 4.5 seconds later. OnGUI draws the panel only while that flag is set and
 * animates heightValue through the AnimateSliderBox coroutines. The panel's close button calls
 * SF_buttonClicked to put the scene back.
 */
using UnityEngine;
using System.Collections;

public class scriptOnIcon_for_windows : MonoBehaviour  
{
    public RaycastHit hit; 
    public GameObject gameObject2; 
    public GameObject gameObject_25HD;
    public GameObject gameObject_std_tray;
    public GameObject gameObject_25HD_ToFollow_cube;
	
    public Vector3 followthisObject_for_25HD;
    
	/// <summary>
	/// Boxed int used as the raycast layer mask; FixedUpdate unboxes it with (int), so it must hold
	/// a value before a mouse press reaches the raycast.
	/// </summary>
	private object layerMask;
	
	public GameObject HD_To_LookAt_object;
	
	/// <summary>
	/// Static, so every instance shares it: dissolve_SF sets it to show the panel, and a hit or
	/// either close path clears it.
	/// </summary>
	public static bool popClicked_25HD = false;
	public static bool popClicked_25HD_pushOut = false;
	
    public int MyBoxDownFinal_SF = 1020; 
    public float MyBoxDownFinal_HD = 1020; 
   
    public Texture popTxtBar_SF;
    public Texture popTxtBG_cross;
	public Texture Nav_width;
    public Texture popTxtBG;
	public Texture tex2;
	public Texture CCtexture;
	public Renderer HD25_icon;
    public Rect windowRect1;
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
	public Transform startpos;
	
	/// <summary>
	/// Visible panel height in pixels: OnGUI places the 115-pixel area at Screen.height -
	/// heightValue, and the coroutines move it in steps of 5 between 80 and 120.
	/// </summary>
	public int heightValue;
	
	public Rect popTxt_SF_closeButton;
	
	public static bool ccTxtBoxUpDown = false;
	
	/// <summary>
	/// This pair and butWidth1/butHeight1 size two toggle buttons drawn at the same spot; a zero
	/// size hides one, so while butWidth1 is 0 only the collapse button can be pressed.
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
	
	public static bool rotation_on = false;
	
	public Transparency_All dissolve_object;
	public Transparency_Off_all enable_object;
	
	public MyGui_StdDriveTray Guiscript;
	
	public Transform target_SF;
	
	public virtual void Start () 
	{
		gameObject2 = gameObject;
		
		int SF_width = 640;
		
		int v = Screen.width;
		
		// Offset that centres a 640-pixel element: at Screen.width 1280 it is (1280 - 640) / 2 =
		// 320; integer division truncates, so 1279 gives 319, and screens narrower than 640 give a
		// negative value.
		int divide_SF = v - SF_width;
		divide_cross_SF = divide_SF/2;
		
		startpos = HD25_icon.transform;

		cctextstyle_header = new GUIStyle();
        // Resources.Load returns null when no font asset of that name exists, which leaves the
        // style's font null.
        Font profont = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle_header.font = profont;
        cctextstyle_header.fontSize = 16;
        cctextstyle_header.alignment = TextAnchor.UpperLeft;
        cctextstyle_header.fontStyle = FontStyle.Bold;
        cctextstyle_header.normal.textColor = Color.white; 
		
		cctextstyle = new GUIStyle();
        Font profont2 = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle.font = profont2;
        cctextstyle.fontSize = 16;
        cctextstyle.alignment = TextAnchor.UpperLeft;
        cctextstyle.fontStyle = FontStyle.Normal;
        cctextstyle.normal.textColor = Color.white;
	}
	
	public virtual void OnGUI () 
	{
   		if(popClicked_25HD==true)
   		{
			// OnGUI runs once per GUI event, so this starts the coroutine many times;
			// StartCoroutine runs the body to its first yield at once, so the first call already
			// moves heightValue off 75 and later calls fail the guard.
			StartCoroutine(AnimateSliderBox_in());
			
			// Rects drawn below are relative to this area, whose top sits heightValue pixels above
			// the bottom of the screen.
			GUILayout.BeginArea(new Rect(5,Screen.height-heightValue,Screen.width-10,115),"",GUI.skin.window);
			
			GUI.Label(new Rect(35,-1,Screen.width-10,115),"2.5 Hard Drive",cctextstyle_header);
			GUI.Label(new Rect(35,22,Screen.width-10,115),"- A maximum of 1,152 2.5-inch hard disk drives per system.",cctextstyle);
			GUI.Label(new Rect(35,42,Screen.width-10,115),"- A maximum of 128 2.5-inch solid-state drives per system.",cctextstyle);
			
			// Zero background alpha lets the close button draw only its cross texture; alpha goes
			// back to 1 after the hover check.
			float alphabg5 = 0;
			Color newColor5 = GUI.backgroundColor;
    		newColor5.a = alphabg5;
    		GUI.backgroundColor = newColor5;
			
			popTxt_SF_closeButton = new Rect(-10,-10,50,50);
			// RepeatButton is true on each event while held. isClicked is set only after the call,
			// so SF_buttonClicked does its work on a later event of the same press, and only while
			// the left mouse button is still down.
			if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text"))) {
			
				SF_buttonClicked();
				isClicked = true;
			
			}
			
			// Hover highlight: tex2 is drawn beside the header while the mouse is over the close
			// button's rect.
			if(popTxt_SF_closeButton.Contains (Event.current.mousePosition) == true)
			{
				GUI.DrawTexture(new Rect(35,0,350,28), tex2, ScaleMode.StretchToFill, true, 10.0F); 
			}
			
			float alphabg55 = 1;
			Color newColor55 = GUI.backgroundColor;
    		newColor55.a = alphabg55;
    		GUI.backgroundColor = newColor55;
			
			// Collapse button: AnimateSliderBox_out acts only at 115 and AnimateSliderBox_out_new
			// only at 120, so from either height the panel slides to 80.
			if(GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox))
			{
				StartCoroutine(AnimateSliderBox_out());
				if(heightValue == 120)
				{
					StartCoroutine(AnimateSliderBox_out_new());
				}
				
				// Zero size hides the collapse button and 45x50 shows the expand button in the
				// same place, so the next press expands.
				butWidth = 0;
				butHeight = 0;
				GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				
				butWidth1 = 45;
				butHeight1 = 50;
				GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			
			// Expand button, live only while butWidth1/butHeight1 are non-zero;
			// AnimateSliderBox_in_new acts only from 80 and ends at 120.
			if(GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox))
			{
				StartCoroutine(AnimateSliderBox_in_new());
				butWidth = 45;
                butHeight = 50;
				   
				GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
				   
				butWidth1 = 0;
                butHeight1 = 0;
					
				GUI.RepeatButton(new Rect(Screen.width-50,-5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			
			GUILayout.EndArea();
		}
	}//end main ongui
	
	/// <summary>
	/// Restores the scene after the panel closes: clears the panel flags, turns the dissolve
	/// component off and the transparency-off component on, returns gameObject_25HD to the followed
	/// position, re-arms layer 14 and re-enables sibling components.
	/// </summary>
	public virtual void SF_buttonClicked(){
	
		if(isClicked==true && Input.GetMouseButton(0) == true)
		{
			rotation_on = true;
			
			if(popClicked_25HD==true)
			{
				popClicked_25HD = false;
				popClicked_25HD_pushOut =  true;
			}
		
			globalvariables.hideOtherObject_HD = false;
			dissolve_object.enabled = false;
			enable_object.enabled = true;
			
			Vector3 position = gameObject_25HD.transform.position;
			// Copied one axis at a time; the net result is a position equal to
			// followthisObject_for_25HD, which FixedUpdate refreshes each step.
			position.x = followthisObject_for_25HD.x;
			gameObject_25HD.transform.position = position;
			
			position = gameObject_25HD.transform.position;
			position.y = followthisObject_for_25HD.y;
			gameObject_25HD.transform.position = position;
			
			position = gameObject_25HD.transform.position;
			position.z = followthisObject_for_25HD.z;
			gameObject_25HD.transform.position = position;
		
			// Re-arms layer 14; together with touchedIcon_SF = false, this lets FixedUpdate show
			// the icon again.
			layerMask = 16384; 
		
			globalvariables.touchedIcon_SF = false;
		
			(GetComponent(typeof(ScriptOnIcon_ENC_for_Windows)) as MonoBehaviour).enabled = true;
			(GetComponent(typeof(ScriptOnIcons_Power_for_windows)) as MonoBehaviour).enabled = true;
			(GetComponent(typeof(ComboBox_touchscreen_new1)) as MonoBehaviour).enabled = true;
		
			isClicked = false;
			camera.fieldOfView = 8;
			gameObject_std_tray.transform.rotation = Quaternion.Euler(0,0,0);
			globalvariables.load_SF_Object_to_centre = false;		
		}
	}
	
	/// <summary>
	/// Same restore as SF_buttonClicked, but with no isClicked or mouse check and without setting
	/// rotation_on, the field of view or the tray rotation.
	/// </summary>
	public virtual void home_buttonClicked(){
		if(popClicked_25HD==true)
		{
			popClicked_25HD = false;
			popClicked_25HD_pushOut =  true;
		}
		
		globalvariables.hideOtherObject_HD = false;
		dissolve_object.enabled = false;
		enable_object.enabled = true;
		
		Vector3 position = gameObject_25HD.transform.position;
		position.x = followthisObject_for_25HD.x;
		gameObject_25HD.transform.position = position;
		
		position = gameObject_25HD.transform.position;
		position.y = followthisObject_for_25HD.y;
		gameObject_25HD.transform.position = position;
		
		position = gameObject_25HD.transform.position;
		position.z = followthisObject_for_25HD.z;
		gameObject_25HD.transform.position = position;
		
		layerMask = 16384; 
		
		globalvariables.touchedIcon_SF = false;
		
		(GetComponent(typeof(ScriptOnIcon_ENC_for_Windows)) as MonoBehaviour).enabled = true;
		(GetComponent(typeof(ScriptOnIcons_Power_for_windows)) as MonoBehaviour).enabled = true;
		(GetComponent(typeof(ComboBox_touchscreen_new1)) as MonoBehaviour).enabled = true;
		
		globalvariables.load_SF_Object_to_centre = false;
	}
	
	/// <summary>
	/// All four enable/disable methods toggle the same Guiscript; the SF and HD variants behave
	/// identically.
	/// </summary>
	public virtual void enableSF_txt(){
	
		if(Guiscript.enabled == false){
			Guiscript.enabled = true;
		}
	}
		
	public virtual void enableHD_txt(){
	
		if(Guiscript.enabled == false){
			Guiscript.enabled = true;  
		}
	}
		
	public virtual void disableSF_txt(){
	
		if(Guiscript.enabled == true){
			Guiscript.enabled = false; 
		}
	}
		
	public virtual void disableHD_txt(){
	
		if(Guiscript.enabled == true){
			Guiscript.enabled = false;  
		}
	}
	
	public virtual void FixedUpdate () 
	{
		// Time.frameCount counts rendered frames while FixedUpdate runs once per physics step, so
		// in a frame divisible by 30 this can run several times or not at all.
		if(Time.frameCount % 30 == 0)
		{
			System.GC.Collect();
		}
  		Vector3 direction_std = (HD_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
  	
  		// Both vectors are unit length, so a dot product above 0.98 means target_SF's forward is
  		// within about 11.5 degrees of the direction to HD_To_LookAt_object.
  		if( Vector3.Dot( target_SF.transform.forward,direction_std)>0.98f)
    	{
			// After a hit sets touchedIcon_SF, facing no longer re-arms the mask or shows the icon
			// until SF_buttonClicked or home_buttonClicked clears it.
			if(globalvariables.touchedIcon_SF == false)
      		{
      			layerMask = 16384;
      			HD25_icon.enabled = true;
				globalvariables.HD_icon_facing = true;
      		}
    	}
    	else
    	{
    		// Every layer except 14, so the icon sphere cannot be hit while the target looks away.
    		layerMask = ~16384;
    		HD25_icon.enabled=false;
			globalvariables.HD_icon_facing = false;
    	}
	
		// Cached each step so the close paths can put gameObject_25HD back where this cube is.
		followthisObject_for_25HD.x = gameObject_25HD_ToFollow_cube.transform.position.x;
	
		followthisObject_for_25HD.y = gameObject_25HD_ToFollow_cube.transform.position.y;
	
		followthisObject_for_25HD.z = gameObject_25HD_ToFollow_cube.transform.position.z;
	
	 	if (Input.GetMouseButton(0)==true)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
           	// Rays reach 100 units; GetMouseButton is true on every step while held, so the
           	// raycast repeats during one press.
           	if(Physics.Raycast(ray, out hit, 100, (int)layerMask))
            {
             	if(hit.collider.gameObject.tag =="sphere25HD"){

					globalvariables.touchedIcon_SF = true;
				
					popClicked_25HD = false;
					// Moving the mask off layer 14 stops further hits on that layer during the
					// same press.
					layerMask = ~16384;
				
					(GetComponent(typeof(ScriptOnIcon_ENC_for_Windows)) as MonoBehaviour).enabled=false; 
					(GetComponent(typeof(ScriptOnIcons_Power_for_windows)) as MonoBehaviour).enabled=false;
				
					globalvariables.HD_round_button_clicked = true;
				
					// With the flags just assigned, this runs on each hit: it disables Guiscript
					// and sets ccTxtBoxUpDown.
					if(globalvariables.touchedIcon_SF == true && popClicked_25HD == false)
					{
						disableSF_txt();
						ccTxtBoxUpDown = true;
					}
				
					// dissolve_SF hides the icon now, swaps the dissolve components after 2
					// seconds and raises popClicked_25HD 2.5 seconds later, 4.5 seconds in all.
					StartCoroutine(dissolve_SF());
				}
         	}
   		}
	}

	/// <summary>
	/// Applies dissolve_SF's end state at once, without setting popClicked_25HD.
	/// </summary>
	public virtual void reset_HD(){
		HD25_icon.enabled=false;
			
		globalvariables.hideOtherObject_HD = true;	
		dissolve_object.enabled = true;
		enable_object.enabled = false;	
			
		globalvariables.load_SF_Object_to_centre = true;		
   	}

	public virtual IEnumerator dissolve_SF() {
 		HD25_icon.enabled=false;
 		yield return new WaitForSeconds (2);
	
		globalvariables.hideOtherObject_HD = true;	
		dissolve_object.enabled = true;
		enable_object.enabled = false;
	
	 	yield return new WaitForSeconds (2.5f);
	 
		popClicked_25HD = true;
		globalvariables.HD_round_button_clicked = false;
		globalvariables.load_SF_Object_to_centre = true;
 	}
   
	/// <summary>
	/// Acts only at exactly 75: it steps through 80, 85 … 120 one frame apart, then the final -5
	/// leaves 115, so 120 shows for one frame.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in (){
 		if(heightValue == 75)
		{
			while(heightValue<=115)
			{
				heightValue+=5;
				yield return null;
			}
			heightValue-=5;
		}
	}
		
	/// <summary>
	/// From exactly 80 it steps to 120 and stays there; AnimateSliderBox_out_new is the matching
	/// collapse from 120.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in_new(){
 		if(heightValue == 80)
		{
			while(heightValue<=115)
			{
				heightValue+=5;
				yield return null;
			}
		}
	}
		
	public virtual IEnumerator AnimateSliderBox_out (){
		// Acts only from exactly 115: seven steps of 5 down to 80.
		if(heightValue == 115)
		{
			// Stops at 80, where AnimateSliderBox_in_new expands it again.
			while(heightValue>80)
			{
				heightValue-=5;
				yield return null;
			}
		}
	}
		
	public virtual IEnumerator AnimateSliderBox_out_new (){
		// Acts only from exactly 120: eight steps of 5 down to 80.
		if(heightValue == 120)
		{
			while(heightValue>80)
			{
				heightValue-=5;
				yield return null;
			}
		}
	}
		
	public virtual void Main () 
	{
		// 115 is the height AnimateSliderBox_out expects to start from.
		heightValue = 115;
	}    
}
