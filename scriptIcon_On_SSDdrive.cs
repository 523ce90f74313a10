/*
 * Shows a clickable drive icon only while target_SF points nearly at SSDdrive_To_LookAt_object. A
 * click on the icon starts a timed sequence that dissolves the surrounding model and then opens an
 * info panel, which OnGUI draws at the screen bottom while the static popClicked_SSDdrive is set.
 * The coroutines step heightValue to slide that panel. The close button reverses the sequence
 * through SF_buttonClicked, which also moves the drive to the position FixedUpdate copies from the
 * follow cube.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class scriptIcon_On_SSDdrive : MonoBehaviour
{
	public RaycastHit hit;
	
	public GameObject gameObject2;
	 public GameObject gameObject_SSDdrive;
	 public GameObject gameObject_Tomahawk;
	 
	 public GameObject gameObject_SSDdrive_ToFollow_cube;
	 
	 public Vector3 followthisObject_for_SSDdrive;
	 
	 /// <summary>
	 /// Holds a boxed int; the raycast in FixedUpdate unboxes it with an (int) cast, so it must
	 /// hold an int by then.
	 /// </summary>
	 private object layerMask_SSDdrive;
	
	public GameObject SSDdrive_To_LookAt_object;
	
	
	
	[System.NonSerialized]
	public static bool popClicked_SSDdrive;
	
	[System.NonSerialized]
	public static bool popClicked_SSDdrive_pushOut;
	
	public int MyBoxDownFinal_SF = 1020;
	public float MyBoxDownFinal_HD = 1020;
	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture popTxtBG;
	public Texture tex2;
	public Renderer SSDdrive_icon;
	
	public Rect windowRect1_SSDdrive;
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
	/// Set by the close button; SF_buttonClicked acts only while this is set and the mouse is down,
	/// then clears it.
	/// </summary>
	bool isClicked;
	/// <summary>
	/// Distance of the panel top above the screen bottom; the coroutines move it between 80, 120
	/// and 125.
	/// </summary>
	public int heightValue;
	public Rect popTxt_SF_closeButton;
	
	[System.NonSerialized]
	public static bool ccTxtBoxUpDown;
	public int butWidth =55 ;
	public int butHeight =60 ;
	public int butWidth1;
	public int butHeight1;
	public Transform Target;
	public Transform ObjectToRotateBack;
   
    public float RotationSpeed;
 
    public Quaternion _lookRotation;
    public Vector3 _direction;
	
	[System.NonSerialized]
	public static bool rotation_on;
	
	public Transparency_All_Tomahawk dissolve_object_tomahawk;
	public Transparency_All_off_Tomahawk enable_object_tomahawk;
	public MyGUI_Tomahawk Guiscript;
	
	public Transform target_SF;
	
	void Start ()
	{
		
		gameObject2 = gameObject;
		
		int w_SF = 640;
		int w1_SF =  (Screen.width) ;
		int x_SF = w1_SF - w_SF;
	
		// Integer division centres a 640-wide box: a 1280-wide screen gives (1280 - 640) / 2 =
		// 320. The result is boxed, so Convert.ToSingle reads it back below.
		divide_cross_SF = x_SF / 2;
	
		windowRect1_SSDdrive = new Rect (Convert.ToSingle (divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180);
			
		cctextstyle_header = new GUIStyle ();
		Font font = Resources.Load ("tahoma", typeof(Font)) as Font;
		cctextstyle_header.font = font;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		cctextstyle_header.normal.textColor = Color.white;
	
			cctextstyle = new GUIStyle ();
		Font font1 = Resources.Load ("tahoma", typeof(Font)) as Font;
		cctextstyle.font = font1;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		cctextstyle.normal.textColor = Color.white;
		
	}
	
	public virtual void OnGUI ()
	{
		// OnGUI runs several times per frame, so AnimateSliderBox_in starts again and again. Each
		// instance does nothing unless heightValue is exactly 75, so only the first one climbs.
		if (popClicked_SSDdrive == true) {
			StartCoroutine (AnimateSliderBox_in ());
			// The 115-high area sits heightValue pixels above the bottom, so a larger value shows
			// more of it.
			GUILayout.BeginArea (new Rect (5, Screen.height - heightValue, Screen.width - 10, 115), string.Empty, GUI.skin.window);
			
				GUI.Label (new Rect (35, -1, Screen.width - 10, 115), "Flash Module Drive", cctextstyle_header);	       		
			GUI.Label (new Rect (35, 22, Screen.width - 10, 115), "– 12 3.5-inch flash module drives per drive tray. ",  cctextstyle);
			GUI.Label (new Rect (35, 42, Screen.width - 10, 115), "– A maximum of 96 flash module drives per system.  ",  cctextstyle);
		
			int a1 = 0;
			Color backgroundColorTemp_but1 = GUI.backgroundColor;
			   // Alpha 0 hides the close button's background so only its cross texture shows;
			   // alpha goes back to 1 before the toggle buttons.
			   backgroundColorTemp_but1.a = a1;
			   GUI.backgroundColor = backgroundColorTemp_but1;
			popTxt_SF_closeButton = new Rect (-10, -10, 50, 50);
		
			if (GUI.RepeatButton (popTxt_SF_closeButton, new GUIContent (popTxtBG_cross, "Click to close the text"))) {	
				SF_buttonClicked ();
			
				isClicked = true;
			}
			if (popTxt_SF_closeButton.Contains (Event.current.mousePosition))
				GUI.DrawTexture (new Rect (35, 0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);
		
		
			
			
			int a33 = 1;
			Color backgroundColorTemp_but33 = GUI.backgroundColor;
			   backgroundColorTemp_but33.a = a33;
			   GUI.backgroundColor = backgroundColorTemp_but33;
		
			// The collapse and expand buttons share one spot. Each press gives the other button
			// the 55 by 60 size and shrinks itself to zero, so only one can be clicked.
			// RepeatButton is true on every held frame, but the coroutines' exact start-value
			// checks turn repeat starts into no-ops.
			if (GUI.RepeatButton (new Rect ((Screen.width - 50), (-5), butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox)) {
				StartCoroutine (AnimateSliderBox_out ());
				// AnimateSliderBox_out starts only from 120 and this one only from 125, which is
				// where AnimateSliderBox_in_new ends.
				if (heightValue==125)
				StartCoroutine (AnimateSliderBox_out_new ());
			
				butWidth = 0;
				butHeight = 0;
					
				GUI.RepeatButton (new Rect ((Screen.width - 50), (-5), butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
			
			
				butWidth1 = 55;
				butHeight1 = 60;
			
				GUI.RepeatButton (new Rect ((Screen.width - 50), (-5), butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			
			}
		
			if (GUI.RepeatButton (new Rect ((Screen.width - 50), (-5), butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox)) {
				// From 80 the loop adds 5 until the value passes 120, so it ends at 125.
				StartCoroutine (AnimateSliderBox_in_new ());
			
				butWidth = 55;
				butHeight = 60;
				GUI.RepeatButton (new Rect ((Screen.width - 50), (-5), butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
			
				butWidth1 = 0;
				butHeight1 = 0;
			 
				GUI.RepeatButton (new Rect ((Screen.width - 50), (-5), butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
			}
			GUILayout.EndArea ();
		}
	}
	
	public virtual void SF_buttonClicked ()
	{
		// OnGUI sets isClicked only after calling this, so the first pressed frame does nothing;
		// the reset runs on a later call while the button is still held.
		if (isClicked && Input.GetMouseButton (0)) {
			if (popClicked_SSDdrive == true) {
				popClicked_SSDdrive = false;
				popClicked_SSDdrive_pushOut = true;
			}
		
			globalvariables.hideOtherObject_Drive = false;
		
			dissolve_object_tomahawk.enabled = false;
			enable_object_tomahawk.enabled = true;
		
			globalvariables.load_SSDdrive_Object_to_centre = false;
			
			
			// Together the three assignments place the drive at the follow cube position last
			// copied in FixedUpdate.
			float fixed_X_move = followthisObject_for_SSDdrive.x;
			gameObject_SSDdrive.transform.position = new Vector3 (fixed_X_move, gameObject_SSDdrive.transform.position.y, gameObject_SSDdrive.transform.position.z);
		
			float fixed_Y_move = followthisObject_for_SSDdrive.y;
			gameObject_SSDdrive.transform.position = new Vector3 (gameObject_SSDdrive.transform.position.x, fixed_Y_move, gameObject_SSDdrive.transform.position.z);
		
			float fixed_Z_move = followthisObject_for_SSDdrive.z;
			gameObject_SSDdrive.transform.position = new Vector3 (gameObject_SSDdrive.transform.position.x, gameObject_SSDdrive.transform.position.y, fixed_Z_move);

	
			layerMask_SSDdrive = 1 << 10;
		
			globalvariables.touchedIcon_SSDdrive = false;
			((ScriptIcon_on_SSD_ENC)GetComponent (typeof(ScriptIcon_on_SSD_ENC))).enabled = true;
			((ScriptIcon_on_SSD_powersupply)GetComponent (typeof(ScriptIcon_on_SSD_powersupply))).enabled = true;
			((comboBox_highlyAccelearated)GetComponent (typeof(comboBox_highlyAccelearated))).enabled = true;
			
			isClicked = false;
			
			camera.fieldOfView = 8;
			 
			gameObject_Tomahawk.transform.rotation = Quaternion.Euler (0, 0, 0);
			
			
			
		}
	}
		
	/// <summary>
	/// Performs the same reset as SF_buttonClicked, but without the mouse and isClicked checks, and
	/// leaves the field of view and the model's rotation unchanged.
	/// </summary>
	public virtual void home_buttonClicked ()
	{
		if (popClicked_SSDdrive == true) {
			popClicked_SSDdrive = false;
			popClicked_SSDdrive_pushOut = true;
		}
		
		globalvariables.hideOtherObject_Drive = false;
		
		dissolve_object_tomahawk.enabled = false;
		enable_object_tomahawk.enabled = true;
		
		float fixed_X_move = followthisObject_for_SSDdrive.x;
		gameObject_SSDdrive.transform.position = new Vector3 (fixed_X_move, gameObject_SSDdrive.transform.position.y, gameObject_SSDdrive.transform.position.z);
		
		float fixed_Y_move = followthisObject_for_SSDdrive.y;
		gameObject_SSDdrive.transform.position = new Vector3 (gameObject_SSDdrive.transform.position.x, fixed_Y_move, gameObject_SSDdrive.transform.position.z);
		
		float fixed_Z_move = followthisObject_for_SSDdrive.z;
		gameObject_SSDdrive.transform.position = new Vector3 (gameObject_SSDdrive.transform.position.x, gameObject_SSDdrive.transform.position.y, fixed_Z_move);
		layerMask_SSDdrive = 1 << 10;
		
		globalvariables.touchedIcon_SSDdrive = false;
		((ScriptIcon_on_SSD_ENC)GetComponent (typeof(ScriptIcon_on_SSD_ENC))).enabled = true;
		((ScriptIcon_on_SSD_powersupply)GetComponent (typeof(ScriptIcon_on_SSD_powersupply))).enabled = true;
		((comboBox_highlyAccelearated)GetComponent (typeof(comboBox_highlyAccelearated))).enabled = true;
		
		globalvariables.load_SSDdrive_Object_to_centre = false;
		
	}
			
	/// <summary>
	/// The SF and HD variants act alike: each turns the same Guiscript component on or off.
	/// </summary>
	public virtual void enableSF_txt ()
	{
		if (Guiscript.enabled != true)
			Guiscript.enabled = true;
	}
		
	public virtual void enableHD_txt ()
	{
		if (Guiscript.enabled != true)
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
	
	void FixedUpdate ()
	{
		
		if (rotation_on == true) {
			
		}
		
		// Forces a garbage collection when frameCount is a multiple of 30. FixedUpdate can run
		// zero or several times per frame, so in such a frame this may repeat or be skipped.
		if (Time.frameCount %  30  == 0) {
			System.GC.Collect();
		}
		
		
		Vector3 _direction = (SSDdrive_To_LookAt_object.transform.position - target_SF.transform.position).normalized;    
		
		// A dot product above 0.98 between unit vectors means target_SF's forward is within about
		// 11.5 degrees of the direction to the look-at object.
		if (Vector3.Dot(target_SF.transform.forward, _direction) > 0.98f )
		{
		
			// After a click touchedIcon stays true, so facing no longer adds layer 10 back, and
			// the icon stays hidden until a reset clears the flag.
			if (globalvariables.touchedIcon_SSDdrive != true) {
				layerMask_SSDdrive = 1 << 10;
				
				SSDdrive_icon.enabled = true;
				globalvariables.SSDdrive_icon_facing = true;
			}
		} else {
			
			
			// Every layer except 10, so the icon can't be hit while it is hidden.
			layerMask_SSDdrive =  ~(1 << 10); 
			
			SSDdrive_icon.enabled = false;
			globalvariables.SSDdrive_icon_facing = false;
		}
		
		// Copied every step, so a reset moves the drive to the cube's latest position.
		followthisObject_for_SSDdrive.x = gameObject_SSDdrive_ToFollow_cube.transform.position.x;
		followthisObject_for_SSDdrive.y = gameObject_SSDdrive_ToFollow_cube.transform.position.y;
		followthisObject_for_SSDdrive.z = gameObject_SSDdrive_ToFollow_cube.transform.position.z;
		
		
		if(Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit, 100, (int)layerMask_SSDdrive)) {
			
				// Once a hit is handled the mask drops layer 10, so holding the button on later
				// steps can't start dissolve_SF again.
				if (hit.collider.gameObject.tag == "temp_tag") { 
		
				globalvariables.touchedIcon_SSDdrive = true;
				popClicked_SSDdrive = false;
		
				layerMask_SSDdrive =  ~(1 << 10);
				((ScriptIcon_on_SSD_ENC)GetComponent (typeof(ScriptIcon_on_SSD_ENC))).enabled = false;
				((ScriptIcon_on_SSD_powersupply)GetComponent (typeof(ScriptIcon_on_SSD_powersupply))).enabled = false;
				
				globalvariables.SSDdrive_round_button_clicked = true;
				
	
				if (globalvariables.touchedIcon_SSDdrive == true && popClicked_SSDdrive != true) {
					
					disableSF_txt ();
				
				}
				
				StartCoroutine(dissolve_SF());
				
		
				}
			}
		}
	}
			
	/// <summary>
	/// Runs 4.5 seconds in all: the model dissolves 2 seconds after the icon hides, and 2.5 seconds
	/// later popClicked_SSDdrive opens the panel drawn by OnGUI.
	/// </summary>
	public virtual IEnumerator dissolve_SF ()
	{
		SSDdrive_icon.enabled = false;
		
		yield return new WaitForSeconds (2f);
		
		globalvariables.hideOtherObject_Drive = true;
		
		
		dissolve_object_tomahawk.enabled = true;
		enable_object_tomahawk.enabled = false;
		
		yield return new WaitForSeconds (2.5f);
		
		popClicked_SSDdrive = true;
		globalvariables.SSDdrive_round_button_clicked = false;
		
		globalvariables.load_SSDdrive_Object_to_centre = true;
		
		
	}
		
	public virtual IEnumerator AnimateSliderBox_in ()
	{
		// From 75 the loop climbs to 125, one step past 120, and the final subtraction brings it
		// back to 120.
		if (heightValue == 75) {
			while (heightValue <= 120) {
				heightValue = heightValue + 5;
				yield return null;
			}
			heightValue = heightValue - 5;
		}
		
	}
	public virtual IEnumerator AnimateSliderBox_in_new ()
	{
		if (heightValue == 80) 
		{
			while (heightValue <= 120) {
				heightValue = heightValue + 5;
				yield return null;
			}
	
		}
		
	}
	/// <summary>
	/// From 120 the loop steps down to 80, the value AnimateSliderBox_in_new opens from.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out ()
	{
		if (heightValue == 120) {
			while (heightValue > 80) {
				heightValue = heightValue - 5;
				yield return null;
			}
		
		} 
	}
	
	public virtual IEnumerator AnimateSliderBox_out_new ()
	{
		if (heightValue == 125) {
			while (heightValue > 80) {
				heightValue = heightValue - 5;
				yield return null;
			}

		}
	}
	
	public virtual void Main ()
	{
		// Main isn't a Unity message, and Start here doesn't call it; it sets the open height that
		// AnimateSliderBox_out starts from.
		heightValue = 120;
	}
}
