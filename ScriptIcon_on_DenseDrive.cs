/*
 * Shows a clickable drive icon while target_SF faces the drive. Clicking the icon hides the other
 * parts, fades the tray and slides up an info panel about the drive. FixedUpdate runs the facing
 * test and the raycast, and a hit starts dissolve_SF. After 4.5 seconds of waits, dissolve_SF sets
 * popClicked_Drive, which OnGUI reads to draw the panel, whose height lives in heightValue and is
 * moved by the AnimateSliderBox coroutines. SF_buttonClicked and home_buttonClicked undo the
 * selection, and static flags here and on globalvariables carry the shared state.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScriptIcon_on_DenseDrive : MonoBehaviour
{
   /// <summary>
   /// Filled by the raycast in FixedUpdate and read only there.
   /// </summary>
   public RaycastHit hit;
public GameObject gameObject2;
public GameObject gameObject_Drive;
public GameObject gameObject_Cover;
public GameObject gameObject_DenseTray;
public GameObject gameObject_Drive_ToFollow_cube;
public Vector3 followthisObject_for_Drive;
/// <summary>
/// Boxed int layer mask for the raycast: 1 &lt;&lt; 24 hits layer 24 only, 0 hits nothing.
/// FixedUpdate casts it back with (int).
/// </summary>
private object layerMask_Drive;
public GameObject Drive_To_LookAt_object;
[System.NonSerialized]
public static bool popClicked_Drive;
[System.NonSerialized]
public static bool popClicked_Drive_pushOut;
public int MyBoxDownFinal_SF = 1020;
public float MyBoxDownFinal_HD = 1020;
public Texture popTxtBar_SF;
public Texture popTxtBG_cross;
public Texture popTxtBG;
public Texture tex2;
public Renderer Drive_icon;
public Renderer ENCcard_icon;
public Renderer BackComp_icon;
public Renderer PS_icon;
public Rect windowRect1_Drive;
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
/// Pixels between the top of the info panel and the bottom of the screen; the slider coroutines
/// change it in steps of 5.
/// </summary>
public int heightValue;
public Rect popTxt_SF_closeButton;
[System.NonSerialized]
public static bool ccTxtBoxUpDown;
/// <summary>
/// Size of the collapse button. This pair and butWidth1/butHeight1 swap between 45x50 and 0x0, so
/// only one of two overlapping buttons can be pressed.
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
public static bool rotation_on;
public Transparency_All_DenseTray dissolve_object_DenseTray;
public Transparency_All_Off_DenseTray enable_object_DenseTray;
public MyGui_DenseTray Guiscript;
public Transform target_SF;



public virtual void  Start (){
gameObject2 = this.gameObject;

int ww = 640;
int w =  Screen.width;
int x = w - ww;
 
// Left offset that centres a 640-pixel-wide box; a 1280-wide screen gives (1280 - 640) / 2 = 320,
// using integer division before boxing.
divide_cross_SF = x / 2;

windowRect1_Drive = new Rect ( System.Convert.ToSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180);

cctextstyle_header = new GUIStyle();
// Both styles load the same "tahoma" font resource at size 16 in white; the header differs only by
// being bold.
var fontToUse_Drive = Resources.Load( "tahoma", typeof(Font) ) as Font;
cctextstyle_header.font = fontToUse_Drive;
cctextstyle_header.fontSize =16;
cctextstyle_header.alignment = TextAnchor.UpperLeft;
cctextstyle_header.fontStyle = FontStyle.Bold;
cctextstyle_header.normal.textColor = Color.white;


cctextstyle = new GUIStyle();
var fontToUse = Resources.Load( "tahoma", typeof(Font) ) as Font;
cctextstyle.font = fontToUse;
cctextstyle.fontSize =16;
cctextstyle.alignment = TextAnchor.UpperLeft;
cctextstyle.fontStyle = FontStyle.Normal;
cctextstyle.normal.textColor = Color.white;

}

public virtual void  OnGUI (){

if(popClicked_Drive == true){
	 // Started on every GUI call while the panel shows, but AnimateSliderBox_in moves heightValue
	 // only when it is exactly 75, so later starts end at once.
	 StartCoroutine(AnimateSliderBox_in());
	 

	// A y of Screen.height - heightValue makes the panel rise as heightValue grows; its 115-pixel
	// height runs past the screen bottom when heightValue is smaller.
	GUILayout.BeginArea (new Rect(5, Screen.height - heightValue, Screen.width - 10, 115), "", GUI.skin.window);

	GUI.Label (new Rect(35, -1, Screen.width - 10, 115), "3.5 Hard Disk Drive", cctextstyle_header);	
	GUI.Label (new Rect(35, 22, Screen.width - 10, 115), "The high density drive tray holds 48 x 3.5 inch 7.2K SAS drives. They can scale up to 1,152 per system.", cctextstyle);	
 
	// Zero alpha draws the close button without its background; alpha is set back to 1 before the
	// toggle buttons.
	float alphaVal6 = 0;
	Color temp6 = GUI.backgroundColor;
	temp6.a = alphaVal6;
	GUI.backgroundColor = temp6;
	
	popTxt_SF_closeButton = new Rect(-10, -10, 50, 50);
				
	
		
		
	// RepeatButton is true on each GUI call while held. Because isClicked is set only after the
	// call, the first call does nothing and SF_buttonClicked acts on a later call while the mouse
	// button is still down.
	if ( GUI.RepeatButton( popTxt_SF_closeButton , new GUIContent(popTxtBG_cross, "Click to close the text"))) {
		
			SF_buttonClicked();
			isClicked = true;	  
	
	}
	// Draws tex2 as a strip behind the header while the mouse is over the close button.
	if(popTxt_SF_closeButton.Contains(Event.current.mousePosition)) GUI.DrawTexture(new Rect(35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);
		
	
	
 

	float alphaVal9 = 1;
	Color temp9 = GUI.backgroundColor;
	temp9.a = alphaVal9;
	GUI.backgroundColor = temp9;
	
	// Collapse: slides from 115 down to 80, or from 120 through AnimateSliderBox_out_new, then
	// shrinks this button to 0x0 and shows the expand button in the same spot.
	if ( GUI.RepeatButton( new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox ) ){
	
	StartCoroutine(AnimateSliderBox_out());
	
	if(heightValue == 120)	 StartCoroutine(AnimateSliderBox_out_new());	

	butWidth = 0;
	butHeight = 0;
	
	GUI.RepeatButton( new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox ) ;
	
	butWidth1 = 45;
	butHeight1 = 50;

	GUI.RepeatButton( new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox ) ;
	
	

	
	}
	// Expand: from 80, AnimateSliderBox_in_new steps 85, 90 … 120 and stops, and the sizes swap
	// back so the collapse button is active again.
	if ( GUI.RepeatButton( new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox ) ){
		
		 StartCoroutine(AnimateSliderBox_in_new());
		 
		 butWidth = 45;
		butHeight = 50;
		
		GUI.RepeatButton( new Rect(Screen.width - 50, -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox ) ;
		
		butWidth1 = 0;
		butHeight1 = 0;
	
		GUI.RepeatButton( new Rect(Screen.width - 50, -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox ) ;
	}
	
	
	
	GUILayout.EndArea ();
	 
}



}

/// <summary>
/// Undoes a selection: hides the panel, shows the other parts, moves the drive back to its follow
/// point, re-arms the raycast on layer 24, re-enables the sibling icon scripts and the combo box,
/// and restores the icon scales that dissolve_SF zeroed. It also sets the camera field of view to 8
/// and zeroes the tray rotation.
/// </summary>
public virtual void  SF_buttonClicked (){
if(isClicked && Input.GetMouseButton(0) == true){ 


	if(popClicked_Drive == true)	{
		popClicked_Drive = false;
		popClicked_Drive_pushOut = true;
		
	}
	
	globalvariables.hideOtherObject_DenseDrive = false;
	
	dissolve_object_DenseTray.enabled = false;
	enable_object_DenseTray.enabled = true;
	
	globalvariables.load_Drive_Object_to_centre = false;
	gameObject_Drive.transform.position = new Vector3(followthisObject_for_Drive.x, followthisObject_for_Drive.y, followthisObject_for_Drive.z);
	layerMask_Drive = 1 << 24;
	globalvariables.touchedIcon_Drive = false;
	
	
	GetComponent<ScriptIcon_on_DenseENC>().enabled = true;
	GetComponent<scriptIcon_on_BackComp>().enabled = true;
	GetComponent<ScriptIcon_on_Dense_PowerSource>().enabled = true;

	
	GetComponent<comboBox_Highdensitydrive>().enabled = true;
	isClicked = false;
	
	
	 camera.fieldOfView = 8;
	gameObject_DenseTray.transform.rotation = Quaternion.Euler(0, 0, 0);
		
	
	
	
	ENCcard_icon.transform.localScale = new Vector3(0.075f, 0.075f, 0.075f);
	PS_icon.transform.localScale = new Vector3(0.075f, 0.075f, 0.075f);
	BackComp_icon.transform.localScale = new Vector3(0.075f, 0.075f, 0.075f);
	
}

}

/// <summary>
/// Same reset as SF_buttonClicked, without the held-mouse check, the camera field of view or the
/// tray rotation.
/// </summary>
public virtual void  home_buttonClicked (){
 
if(popClicked_Drive == true)	{
	popClicked_Drive = false;
	popClicked_Drive_pushOut = true;
	
}
globalvariables.hideOtherObject_DenseDrive = false;
dissolve_object_DenseTray.enabled = false;
enable_object_DenseTray.enabled = true;
gameObject_Drive.transform.position = new Vector3(followthisObject_for_Drive.x, followthisObject_for_Drive.y, followthisObject_for_Drive.z);
layerMask_Drive = 1 << 24;
globalvariables.touchedIcon_Drive = false;

	GetComponent<ScriptIcon_on_DenseENC>().enabled = true;
	GetComponent<scriptIcon_on_BackComp>().enabled = true;
	GetComponent<ScriptIcon_on_Dense_PowerSource>().enabled = true;
	
	GetComponent<comboBox_Highdensitydrive>().enabled = true;


globalvariables.load_Drive_Object_to_centre = false;


ENCcard_icon.transform.localScale = new Vector3(0.075f, 0.075f, 0.075f);
PS_icon.transform.localScale = new Vector3(0.075f, 0.075f, 0.075f);
BackComp_icon.transform.localScale = new Vector3(0.075f, 0.075f, 0.075f);
}

/// <summary>
/// The SF and HD variants all act on the same Guiscript, and each writes enabled only when it would
/// change.
/// </summary>
public virtual void  enableSF_txt (){
 
if(Guiscript.enabled == false)  Guiscript.enabled = true;

}

public virtual void  enableHD_txt (){
 
if(Guiscript.enabled == false)  Guiscript.enabled = true;

}

public virtual void  disableSF_txt (){
 
if(Guiscript.enabled == true)  Guiscript.enabled = false;

}

public virtual void  disableHD_txt (){
 
if(Guiscript.enabled == true)  Guiscript.enabled = false;

}

public virtual void  FixedUpdate (){


      print("popClicked_Drive :"+ popClicked_Drive);


if(rotation_on == true)	{
			
// Turns ObjectToRotateBack toward the direction from this object to Target, covering a fraction
// RotationSpeed * Time.deltaTime of the remaining angle each step.
_lookRotation =  Quaternion.LookRotation(Target.position - this.transform.position);

ObjectToRotateBack.transform.rotation = Quaternion.Slerp(ObjectToRotateBack.transform.rotation, _lookRotation, RotationSpeed * Time.deltaTime);


}

// Forces a garbage collection on every 30th frame.
if (Time.frameCount % 30 == 0) System.GC.Collect();

	
	// Dot of target_SF's forward with the unit direction to Drive_To_LookAt_object; a value above
	// 0.98 means within about 11.5 degrees, since acos 0.98 ≈ 11.5°.
	Vector3 direction7 = (Drive_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
	
	if (Vector3.Dot(target_SF.transform.forward, direction7) > 0.98f){
			
				// After a click, touchedIcon_Drive stays true, so the mask stays 0 and the icon
				// stays hidden even when facing, until a reset method clears the flag.
				if(!globalvariables.touchedIcon_Drive){
					layerMask_Drive =  1 << 24;
					Drive_icon.enabled = true;
					globalvariables.Drive_icon_facing = true;
				}

	} else {
					layerMask_Drive = 0;

					Drive_icon.enabled = false;
					globalvariables.Drive_icon_facing = false;
	}
	
	
	// Copied each step so the reset methods can put the drive back where the follow cube is.
	followthisObject_for_Drive.x = gameObject_Drive_ToFollow_cube.transform.position.x;
	followthisObject_for_Drive.y = gameObject_Drive_ToFollow_cube.transform.position.y;
	followthisObject_for_Drive.z= gameObject_Drive_ToFollow_cube.transform.position.z;
	

	
		if (Input.GetMouseButton (0) ) {


      var ray = Camera.main.ScreenPointToRay (Input.mousePosition);

			// Hits only colliders within 100 units on the layers in layerMask_Drive.
			if (Physics.Raycast (ray, out hit, 100, (int)layerMask_Drive)) {
				
				if(hit.collider.gameObject.tag == "five")
				{
					
					globalvariables.touchedIcon_Drive = true;
		popClicked_Drive = false;
					// Mask 0 makes later raycasts hit nothing, so holding the button does not
					// start dissolve_SF again.
					layerMask_Drive = 0;
					GetComponent<ScriptIcon_on_DenseENC>().enabled = false;
					GetComponent<scriptIcon_on_BackComp>().enabled = false;
					GetComponent<ScriptIcon_on_Dense_PowerSource>().enabled = false;
					
					
					
					gameObject_Cover.transform.position = new Vector3(0.120f, 0.03413478f, 0.004727624f);
					
					
					
					globalvariables.Drive_round_button_clicked = true;
					
				
					// Both flags were set to these values just above, so Guiscript is disabled
					// here.
					if(globalvariables.touchedIcon_Drive == true && popClicked_Drive == false)	{
							
						disableSF_txt();


				}
				StartCoroutine(dissolve_SF());
				
			}
			
			}//end raycast
				
			
	}//end mouse
	
}

/// <summary>
/// Hides the icons at once. After 2 s it hides the other objects and starts the tray dissolve, and
/// after another 2.5 s it sets popClicked_Drive so OnGUI shows the panel and the drive is loaded to
/// the centre.
/// </summary>
public virtual IEnumerator  dissolve_SF (){

	
	Drive_icon.enabled = false;
	ENCcard_icon.enabled = false;

	// Zero scale hides the other icons; the reset methods set them back to 0.075.
	ENCcard_icon.transform.localScale = new Vector3(0, 0, 0);
		
	PS_icon.transform.localScale = new Vector3(0, 0, 0);
	BackComp_icon.transform.localScale = new Vector3(0, 0, 0);

	
	yield return new WaitForSeconds(2);
	
globalvariables.hideOtherObject_DenseDrive = true;
dissolve_object_DenseTray.enabled = true;
enable_object_DenseTray.enabled = false;
	
	yield return new WaitForSeconds(2.5f);
	
	

	popClicked_Drive = true;
	
	

		globalvariables.Drive_round_button_clicked = false;
		globalvariables.load_Drive_Object_to_centre = true;
		
}

public virtual IEnumerator  AnimateSliderBox_in (){
	// From 75 the loop steps 80 … 120, leaves once above 115, then steps back once to end at 115,
	// the value AnimateSliderBox_out needs.
	if(heightValue == 75){
	  while(heightValue <= 115)
	   {
	   heightValue += 5;
	   yield return null;
		}
	   
	   heightValue -= 5;
	   
	}
	   
}

public virtual IEnumerator  AnimateSliderBox_in_new (){
		if(heightValue == 80){
		
		 while(heightValue <= 115)
	   {
	   heightValue += 5;
	   yield return null;
		}
	   
	}
	   
}

public virtual IEnumerator  AnimateSliderBox_out (){
	if(heightValue == 115){
	 
	print("heightValue + Screen.height :"+ heightValue );

	
	
	  // From 115 the loop steps down and stops at 80, where AnimateSliderBox_in_new starts.
	  while(heightValue > 80)
	   {
	   	
	   heightValue -= 5;
	   yield return null;
	  }
	}
	   
}

public virtual IEnumerator  AnimateSliderBox_out_new (){
	// Starts from 120, the end value of AnimateSliderBox_in_new, and steps down to 80 so expand
	// works again.
	if(heightValue == 120){
	 
	print("heightValue + Screen.height :"+ heightValue );

	
	
	  while(heightValue > 80)
	   {
	   	
	   heightValue -= 5;
	   yield return null;
	  }
	}
	   
}



public virtual void  Main (){
	// Sets 115, the height AnimateSliderBox_out requires before it collapses the panel.
	heightValue = 115;
}
}
