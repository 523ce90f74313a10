/*
 * Shows an ENC card info panel in a Unity scene and runs the touch sequence that leads to it.
 * FixedUpdate checks whether target_HD faces HD_To_LookAt_object. While it does, FixedUpdate shows
 * the ENC icon and narrows the raycast mask to layer 13; a left-button hit on a "sphereENC" object
 * then disables sibling icon scripts and starts dissolve_HD. That coroutine hides the icons, swaps
 * the dissolve components and, after 4.5 seconds, sets the static popClicked_ENC, which makes
 * OnGUI draw the sliding panel. Closing through ENC_buttonClicked or home_buttonClicked_ENC
 * reverses these steps and moves gameObject_ENC to the position FixedUpdate last copied from the
 * follow cube.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]

public class ScriptOnIcon_ENC_for_Windows : MonoBehaviour{

	
	public RaycastHit hit_HD;
    public GameObject gameObject1;    
    public GameObject gameObject_ENC;
    public GameObject gameObject_std_tray;
		
	public GameObject gameObject_ENC_ToFollow_cube;
    /// <summary>
    /// Copy of gameObject_ENC_ToFollow_cube's position, refreshed on every fixed step; the close
    /// handlers move gameObject_ENC onto it.
    /// </summary>
    public Vector3 followthisObject_for_ENC;
	

	/// <summary>
	/// Raycast mask: 1 &lt;&lt; 13 hits only layer 13, and ~(1 &lt;&lt; 13) hits every layer except
	/// 13. FixedUpdate switches between them by facing and touch state.
	/// </summary>
	private int layerMask_HD;
	
	public GameObject HD_To_LookAt_object;

    
    public float MyBoxDownFinal = 1020.0f;
	public int MyBoxDownFinal_HD = 1020;
    public Texture popTxtBar;
    public Texture popTxtBG_HD_cross;
    public Texture popTxtBG_HD;
    public Texture tex;
    /// <summary>
    /// Distance in pixels from the bottom of the screen to the panel's top. The slider coroutines
    /// step it by 5 between 80, 115 and 120.
    /// </summary>
    public int heightValue;
    public Rect tBoxRect_HD_closeButton;
	
    /// <summary>
    /// butWidth/butHeight size the slide-down button and butWidth1/butHeight1 the slide-up button
    /// at the same spot; a size of 0 hides one while the other shows.
    /// </summary>
    public int butWidth = 45;
    public int butHeight = 50;
    public int butWidth1;
    public int butHeight1;
	
    public Renderer ENC_icon;
    public Renderer power_icon_in_ENC;
    public Rect windowRect2;
	
	public GUIStyle cctextstyle_ENC_header;
    public GUIStyle cctextstyle_ENC;
    public GUIStyle Othertextstyle_ENC;
    public GUIContent butforCCtextBox_ENC;
    public GUIStyle butStyleforCCtextBox_ENC;

    private bool isClicked_ENC;
	
	 public GameObject cameraToCallScript;
     /// <summary>
     /// Static flags shared with other scripts. While popClicked_ENC is true OnGUI draws the panel,
     /// and popClicked_ENC_pushOut is set when a close clears it.
     /// </summary>
     public static bool popClicked_SF;
	 public static bool popClicked_ENC;
     public static bool popClicked_ENC_pushOut;
	
     public Transparency_All dissolve_object_ENC;
    public Transparency_Off_all enable_object_ENC;
	
	public MyGui_StdDriveTray Guiscript;

    public Transform target_HD;

    public void Main(){
		heightValue = 115;
	}

    public void Start(){

		gameObject1=gameObject;

		// Centres windowRect2 horizontally for popTxtBG_HD in integer pixels: a 1920-wide screen
		// and an 800-wide texture give left1 = 560.
		var w2 = popTxtBG_HD.width;        
        var width = Screen.width;        
        var w1 = width - w2;
        var left1 = w1/2;
       
		windowRect2 = new Rect(left1, MyBoxDownFinal_HD, Screen.width,180);

        // The header and body styles load the same font from Resources and differ only in being
        // bold.
        cctextstyle_ENC_header = new GUIStyle();
        cctextstyle_ENC_header.font = Resources.Load("tahoma", typeof(Font)) as Font;
        cctextstyle_ENC_header.fontSize = 16;
        cctextstyle_ENC_header.alignment = TextAnchor.UpperLeft;
        cctextstyle_ENC_header.fontStyle = FontStyle.Bold;
        cctextstyle_ENC_header.normal.textColor = Color.white;
		
		cctextstyle_ENC = new GUIStyle();
        cctextstyle_ENC.font = Resources.Load("tahoma", typeof(Font)) as Font;
        cctextstyle_ENC.fontSize = 16;
        cctextstyle_ENC.alignment = TextAnchor.UpperLeft;
        cctextstyle_ENC.fontStyle = FontStyle.Normal;
        cctextstyle_ENC.normal.textColor = Color.white;
}

    public void OnGUI (){
	
		if(popClicked_ENC == true){

		// Started on each GUI event while the panel shows; AnimateSliderBox_in moves heightValue
		// only when it is exactly 75, so other starts end at once.
		StartCoroutine(AnimateSliderBox_in());		

         // The panel's top sits heightValue pixels above the bottom of the screen. Changing
         // heightValue from 115 to 80 slides it down out of view.
         GUILayout.BeginArea (new Rect (5, Screen.height - heightValue, Screen.width - 10, 115), "", GUI.skin.window);   
		
		GUI.Label(new Rect (35,-1,Screen.width - 10, 115),"Enclosure Communications Card / ENC Card", cctextstyle_ENC_header);
		GUI.Label(new Rect (35,22,Screen.width - 10, 115),"Dual-redundant enclosure communication cards provide SAS controller communication to drives.", cctextstyle_ENC);

         // Zero background alpha makes the close button draw only its cross texture. Alpha goes
         // back to 1 before the slide buttons.
         Color bgColor1 = GUI.backgroundColor;
         bgColor1.a = 0;
         GUI.backgroundColor = bgColor1;
		 tBoxRect_HD_closeButton = new Rect(-10,-10,50,50);
         // RepeatButton is true on every GUI event while held. ENC_buttonClicked needs
         // isClicked_ENC and the left button held, so the first held event only sets the flag and
         // a later one in the same hold runs the close.
         if (GUI.RepeatButton(tBoxRect_HD_closeButton, new GUIContent(popTxtBG_HD_cross, "Click to close the text"))){ 
         ENC_buttonClicked();
		 isClicked_ENC = true;
         }
		 
		 // While the pointer is over the close button, tex is drawn across the header strip on top
		 // of the labels.
		 if(tBoxRect_HD_closeButton.Contains(Event.current.mousePosition))
		 GUI.DrawTexture(new Rect(35,0,350,28), tex, ScaleMode.StretchToFill, true, 10.0f);
		 
		 Color bgColor2 = GUI.backgroundColor;
		 bgColor2.a = 1;
		 GUI.backgroundColor = bgColor2;

         // Slide-down button. It shrinks itself to 0 and gives the slide-up button 45 by 50 at the
         // same place, so the two alternate. AnimateSliderBox_out acts only from 115 and
         // AnimateSliderBox_out_new only from 120, the height AnimateSliderBox_in_new leaves, so
         // whichever matches runs.
         if (GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth, butHeight), butforCCtextBox_ENC, butStyleforCCtextBox_ENC)){ 
          StartCoroutine(AnimateSliderBox_out());
		  if(heightValue == 120)
		  StartCoroutine(AnimateSliderBox_out_new());
          butWidth = 0;
          butHeight = 0;
          GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth, butHeight), butforCCtextBox_ENC, butStyleforCCtextBox_ENC);

          butWidth1 = 45;
          butHeight1 = 50;
          GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth1, butHeight1), butforCCtextBox_ENC, butStyleforCCtextBox_ENC);
         }

         // Slide-up button: starts AnimateSliderBox_in_new, which acts only from 80, and swaps the
         // button sizes back.
         if (GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth1, butHeight1), butforCCtextBox_ENC, butStyleforCCtextBox_ENC)){ 
          StartCoroutine(AnimateSliderBox_in_new());
            butWidth = 45;
            butHeight = 50;
            GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth, butHeight), butforCCtextBox_ENC, butStyleforCCtextBox_ENC);

            butWidth1 = 0;
            butHeight1 = 0;
            GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth1, butHeight1), butforCCtextBox_ENC, butStyleforCCtextBox_ENC);
         }          

         GUILayout.EndArea();
	 }	
}
	
	/// <summary>
	/// Closes the panel and restores the scene state that the touch sequence changed.
	/// </summary>
	public void ENC_buttonClicked(){
	if(isClicked_ENC == true && Input.GetMouseButton(0)){
	
		if(popClicked_ENC == true){
    	popClicked_ENC = false;	
		popClicked_ENC_pushOut = true;
		}
		
		globalvariables.hideOtherObject_ENC=false;
                dissolve_object_ENC.enabled=false;
                enable_object_ENC.enabled=true;
		
		// Axis by axis, moves gameObject_ENC onto the follow cube's last copied position.
		var x1 = followthisObject_for_ENC.x;
		var v1 = gameObject_ENC.transform.position;
		v1.x = x1;
		gameObject_ENC.transform.position = v1;
		
		var x3 = followthisObject_for_ENC.y;
		var v3 = gameObject_ENC.transform.position;
		v3.y = x3;
		gameObject_ENC.transform.position = v3;			
		
		var x5 = followthisObject_for_ENC.z;
		var v5 = gameObject_ENC.transform.position;
		v5.z = x5;
		gameObject_ENC.transform.position = v5;			
		
		layerMask_HD = 1 << 13;

// Clearing touchedIcon_HD lets FixedUpdate show the icon and restore the layer 13 mask again once
// facing.
globalvariables.touchedIcon_HD = false;			

        // Re-enables the two sibling scripts that FixedUpdate disabled on touch, and the combo box
        // component.
        scriptOnIcon_for_windows scriptOnIcon_for_windows1 = GetComponent<scriptOnIcon_for_windows>();                       
		scriptOnIcon_for_windows1.enabled=true;
		
		ScriptOnIcons_Power_for_windows ScriptOnIcons_Power_for_windows1 = GetComponent<ScriptOnIcons_Power_for_windows>();                       
		ScriptOnIcons_Power_for_windows1.enabled=true;
		
		ComboBox_touchscreen_new1 ComboBox_touchscreen_new1_1 = GetComponent<ComboBox_touchscreen_new1>();                       
		ComboBox_touchscreen_new1_1.enabled=true;

isClicked_ENC = false;                        
camera.fieldOfView = 8.0f;
gameObject_std_tray.transform.rotation = Quaternion.Euler(0,180,0);	
		
		globalvariables.load_SF_Object_to_centre_ENC = false;
		
		// Restores the power icon scale that dissolve_HD set to zero.
		Vector3 s1 = power_icon_in_ENC.transform.localScale;
		s1.x = 0.07519354f;
		power_icon_in_ENC.transform.localScale = s1;
		Vector3 s2 = power_icon_in_ENC.transform.localScale;
		s2.y = 0.2306759f;
		power_icon_in_ENC.transform.localScale = s2;
		Vector3 s3 = power_icon_in_ENC.transform.localScale;
		s3.z = 0.06430022f;
		power_icon_in_ENC.transform.localScale = s3;
}
}
	
	
	/// <summary>
	/// Same steps as ENC_buttonClicked, but without the flag and mouse checks and without rotating
	/// the tray.
	/// </summary>
	public void home_buttonClicked_ENC(){

		if(popClicked_ENC == true){
    	popClicked_ENC = false;	
		popClicked_ENC_pushOut = true;
		}
		
		globalvariables.hideOtherObject_ENC=false;
                dissolve_object_ENC.enabled=false;
                enable_object_ENC.enabled=true;
		
		var x1 = followthisObject_for_ENC.x;
		var v1 = gameObject_ENC.transform.position;
		v1.x = x1;
		gameObject_ENC.transform.position = v1;
		
		var x3 = followthisObject_for_ENC.y;
		var v3 = gameObject_ENC.transform.position;
		v3.y = x3;
		gameObject_ENC.transform.position = v3;	
		
		var x5 = followthisObject_for_ENC.z;
		var v5 = gameObject_ENC.transform.position;
		v5.z = x5;
		gameObject_ENC.transform.position = v5;			
		
		layerMask_HD = 1 << 13;

globalvariables.touchedIcon_HD = false;			

        scriptOnIcon_for_windows scriptOnIcon_for_windows1 = GetComponent<scriptOnIcon_for_windows>();                       
		scriptOnIcon_for_windows1.enabled=true;
		
		ScriptOnIcons_Power_for_windows ScriptOnIcons_Power_for_windows1 = GetComponent<ScriptOnIcons_Power_for_windows>();                       
		ScriptOnIcons_Power_for_windows1.enabled=true;
		
		ComboBox_touchscreen_new1 ComboBox_touchscreen_new1_1 = GetComponent<ComboBox_touchscreen_new1>();                       
		ComboBox_touchscreen_new1_1.enabled=true;

isClicked_ENC = false;                        
camera.fieldOfView = 8.0f;
		
	globalvariables.load_SF_Object_to_centre_ENC = false;	
	
	Vector3 s1 = power_icon_in_ENC.transform.localScale;
	s1.x = 0.07519354f;
	power_icon_in_ENC.transform.localScale = s1;
	Vector3 s2 = power_icon_in_ENC.transform.localScale;
	s2.y = 0.2306759f;
	power_icon_in_ENC.transform.localScale = s2;
	Vector3 s3 = power_icon_in_ENC.transform.localScale;
	s3.z = 0.06430022f;
	power_icon_in_ENC.transform.localScale = s3;

	}
	
	
	/// <summary>
	/// The SF and HD variants do the same thing: each enables or disables Guiscript.
	/// </summary>
	public void enableSF_txt(){
		if(Guiscript.enabled == false) Guiscript.enabled = true;
	}
	
	public void enableHD_txt(){
		if(Guiscript.enabled == false) Guiscript.enabled = true;
	}
	

	
	public void disableSF_txt(){
		if(Guiscript.enabled == true) Guiscript.enabled = false;
	}
	
	public void disableHD_txt(){
		if(Guiscript.enabled == true) Guiscript.enabled = false;
	}

	
	

public void FixedUpdate () {

// Time.frameCount counts rendered frames, so this collects on each fixed step that falls in every
// 30th frame, which can be none or several.
if(Time.frameCount % 30 == 0)
System.GC.Collect();

	Vector3 a1;
	// Unit direction from target_HD to the look-at object. A dot product with target_HD's forward
	// above 0.98 means the two are within about 11.5 degrees.
	a1 = (HD_To_LookAt_object.transform.position - target_HD.transform.position).normalized;
			
			if (Vector3.Dot (target_HD.transform.forward, a1) > 0.98f) {
				
				// While a touch is in progress, the facing branch leaves the mask and icon as they
				// are.
				if(globalvariables.touchedIcon_HD == false){
				layerMask_HD = 1 << 13;
				ENC_icon.enabled=true;
				globalvariables.ENC_icon_facing=true;			
				}
				
				
			} else {
				
				// When not facing, layer 13 is excluded from the raycast and the icon is hidden.
				layerMask_HD = ~(1 << 13);
				ENC_icon.enabled=false;
				globalvariables.ENC_icon_facing=false;
				
			}
			

		followthisObject_for_ENC.x = gameObject_ENC_ToFollow_cube.transform.position.x;
		followthisObject_for_ENC.y = gameObject_ENC_ToFollow_cube.transform.position.y;
		followthisObject_for_ENC.z = gameObject_ENC_ToFollow_cube.transform.position.z;


	if (Input.GetMouseButton (0)) {		
		
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			// Only hits within 100 units count, and the tag check limits the action to objects
			// tagged "sphereENC".
			if (Physics.Raycast (ray, out hit_HD, 100, layerMask_HD) && hit_HD.collider.gameObject.tag == "sphereENC") {
			
			// touchedIcon_HD stays true until a close handler clears it, so the facing branch
			// cannot restore the layer 13 mask in the meantime. Clearing popClicked_ENC hides the
			// panel at once.
			globalvariables.touchedIcon_HD = true;
			popClicked_ENC = false;
			layerMask_HD = ~(1 << 13);
			
			scriptOnIcon_for_windows scriptOnIcon_for_windows1 = GetComponent<scriptOnIcon_for_windows>();                       
			scriptOnIcon_for_windows1.enabled=false;
        
			ScriptOnIcons_Power_for_windows ScriptOnIcons_Power_for_windows1 = GetComponent<ScriptOnIcons_Power_for_windows>();                       
			ScriptOnIcons_Power_for_windows1.enabled=false;


globalvariables.ENC_round_button_clicked = true;

			if(globalvariables.touchedIcon_HD == true){
			
			if (popClicked_ENC == false) {//disable the text showing as soon as the icon is touched, so that the text doesn't cover the card
            disableSF_txt();
			
			}

			  
		StartCoroutine(dissolve_HD());
				

			}
			}
			
		}
		}
	

	
/// <summary>
/// Touch sequence of 4.5 seconds in all: it hides the icons at once, swaps the dissolve components
/// after 2 seconds, then after 2.5 more shows the panel and sets load_SF_Object_to_centre_ENC.
/// </summary>
public IEnumerator dissolve_HD(){
	
	ENC_icon.enabled=false;
	power_icon_in_ENC.enabled=false;
		
	Vector3 s1 = power_icon_in_ENC.transform.localScale;
	s1.x = 0;
	power_icon_in_ENC.transform.localScale = s1;
	Vector3 s2 = power_icon_in_ENC.transform.localScale;
	s2.y = 0;
	power_icon_in_ENC.transform.localScale = s2;
	Vector3 s3 = power_icon_in_ENC.transform.localScale;
	s3.z = 0;
	power_icon_in_ENC.transform.localScale = s3;
	
yield return new WaitForSeconds(2);

		globalvariables.hideOtherObject_ENC=true;
                dissolve_object_ENC.enabled=true;
                enable_object_ENC.enabled=false;


yield return new WaitForSeconds(2.5f);
		
		popClicked_ENC = true;
		globalvariables.ENC_round_button_clicked = false;
	
	
		globalvariables.load_SF_Object_to_centre_ENC = true;
	
	
	}
	


/// <summary>
/// Runs only from 75. It adds 5 while the value is at most 115, so it passes 115 to reach 120, and
/// the final subtraction leaves 115 (75, 80 … 120, then 115).
/// </summary>
public IEnumerator AnimateSliderBox_in(){  

if(heightValue == 75){
 while (heightValue <= 115) {
          heightValue += 5;
         yield return null;
     }
   
heightValue -= 5;    
}     


}


/// <summary>
/// Runs only from 80 and has no final subtraction, so it ends at 120 (80, 85 … 115, 120);
/// AnimateSliderBox_out_new brings it back down.
/// </summary>
public IEnumerator AnimateSliderBox_in_new(){  

if(heightValue == 80)
 while (heightValue <= 115) {
          heightValue += 5;
         yield return null;
     }
   
 
}


/// <summary>
/// Starts only from 115. It steps by 5 while the value is still above 80, so it ends at 80 (115
/// … 85, 80).
/// </summary>
public IEnumerator AnimateSliderBox_out(){  

if(heightValue == 115)
while (heightValue > 80) {
         heightValue -= 5;
         yield return null;
     }    
}


/// <summary>
/// Same as AnimateSliderBox_out but starts from 120. It also ends at 80.
/// </summary>
public IEnumerator AnimateSliderBox_out_new(){  

if(heightValue == 120)
while (heightValue > 80) {
         heightValue -= 5;
         yield return null;
     }    
}


}
