/*
 * Drives an enclosure-card info panel in a Unity scene. Each physics tick, FixedUpdate shows or
 * hides a 3D icon depending on whether target_SF faces the card. While the left button is held, a
 * raycast that lands on an object tagged "temp_tag" starts dissolve_SF, which hides and shrinks
 * the icons, swaps two tray transparency components and then sets popClicked_ENCcard. That flag
 * makes OnGUI draw a text panel at the bottom of the screen, whose visible height the
 * AnimateSliderBox coroutines step through heightValue. The close button calls SF_buttonClicked,
 * which, like home_buttonClicked, undoes the dissolve by restoring the card position, icon scales,
 * sibling scripts and the flags in globalvariables.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class ScriptIcon_on_DenseENC : MonoBehaviour
{
	/// <summary>
	/// Written by the raycast in FixedUpdate and read only there, right after a hit.
	/// </summary>
	public RaycastHit hit;
	public GameObject gameObject2;
	public GameObject gameObject_ENCcard;
	public GameObject gameObject_Cover2;
	
	public GameObject gameObject_DenseTray;
	public GameObject gameObject_ENCcard_ToFollow_cube;
	/// <summary>
	/// World position of the follow cube, copied every FixedUpdate; the reset methods move the card
	/// back to it.
	/// </summary>
	public Vector3 followthisObject_for_ENCcard;
	/// <summary>
	/// Boxed int used as the raycast layer mask: 1&lt;&lt;10 (1024) selects only layer 10, and
	/// ~(1&lt;&lt;10) selects every layer but 10. FixedUpdate unboxes it with an (int) cast, so it
	/// must hold an int when the raycast runs.
	/// </summary>
	object layerMask_ENCcard;
	public GameObject ENCcard_To_LookAt_object;
	
	[System.NonSerialized]
    public static bool popClicked_ENCcard;
    [System.NonSerialized]
    public static bool popClicked_ENCcard_pushOut;
		
	/// <summary>
	/// Used as the y of windowRect1_ENCcard in Start.
	/// </summary>
	public int MyBoxDownFinal_SF = 1020;
	public float MyBoxDownFinal_HD = 1020;
	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture popTxtBG;
	public Texture tex2;
	public Renderer Drive_icon;
	public Renderer ENCcard_icon;
	public Renderer backcomp_icon;
	public Renderer PS_icon;
	public Renderer ENCCover;
	public Rect windowRect1_ENCcard;

	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;
	public GUIContent butforCCtextBox; 
	public GUIStyle butStyleforCCtextBox;
	/// <summary>
	/// Holds the boxed int result of the centring sum in Start.
	/// </summary>
	public object divide_cross_SF;
	
	float increment;
	public float speed = 0.05f;
	public int count = 1;
	/// <summary>
	/// Arms the close button: SF_buttonClicked acts only when this is already true from an earlier
	/// GUI call.
	/// </summary>
	bool isClicked;
	/// <summary>
	/// Pixels of the panel shown above the bottom edge: OnGUI places the area at Screen.height -
	/// heightValue, so 115 shows the whole 115-pixel area and 80 shows 80 pixels.
	/// </summary>
	public int heightValue;
	public Rect popTxt_SF_closeButton;
	
	[System.NonSerialized]
	public static bool ccTxtBoxUpDown;
	
	/// <summary>
	/// Size of the collapse button; OnGUI swaps it with butWidth1/butHeight1 so that only one of
	/// the two stacked buttons has area.
	/// </summary>
	public int butWidth = 45;
	public int butHeight = 50;
	/// <summary>
	/// Size of the expand button; while it is zero, that button has no area and cannot be pressed.
	/// </summary>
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
	
	public virtual void Start()
	{
		gameObject2 = gameObject;
		// Integer division before boxing: a 1280-pixel screen gives (1280 - 640) / 2 = 320, and
		// 1025 gives 385 / 2 = 192.
		divide_cross_SF = (Screen.width - 640) / 2;
		// The boxed int is converted back to a float for the Rect x.
		windowRect1_ENCcard = new Rect(RuntimeServices.UnboxSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180);
		cctextstyle_header = new GUIStyle();
		// Both styles load the same "tahoma" resource; they differ only in fontStyle, Bold for the
		// header and Normal for the body.
		Font myFont = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle_header.font = myFont;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		cctextstyle_header.normal.textColor = Color.white;
		cctextstyle = new GUIStyle();
		Font myFont2 = Resources.Load("tahoma", typeof(Font)) as Font;
		cctextstyle.font = myFont2;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		cctextstyle.normal.textColor = Color.white;
	}

	
	/// <summary>
	/// OnGUI can run several times a frame, once per GUI event, so everything here repeats within a
	/// frame.
	/// </summary>
	public virtual void OnGUI()
	{
		if(popClicked_ENCcard == true)
				{
					// StartCoroutine runs the coroutine up to its first yield at once, so the
					// first call moves heightValue from 75 to 80, and the starts from later calls
					// find 80 and do nothing.
					StartCoroutine(AnimateSliderBox_in());
					// Inside this area, rects and Event.current.mousePosition are relative to the
					// area's top-left corner.
					GUILayout.BeginArea(new Rect(5,Screen.height-heightValue,Screen.width-10,115),string.Empty,GUI.skin.window);
						GUI.Label(new Rect(35,-1,Screen.width-10,115),"Enclosure Card ( ENC Card )", cctextstyle_header);
						GUI.Label(new Rect(35,22,Screen.width-10,115),"4 redundant enclosure communications cards provide SAS controller communication to drives.", cctextstyle);
						// A zero alpha hides the default background of the close button, so only
						// its cross texture shows.
						Color transparentBackground = GUI.backgroundColor;
						transparentBackground.a = 0;
						GUI.backgroundColor = transparentBackground;
						
						popTxt_SF_closeButton = new Rect(-10,-10,50,50);
						// RepeatButton returns true on each GUI call while it is held. The first
						// such call only arms isClicked, because SF_buttonClicked runs before
						// isClicked is set; the reset runs on a later call while the button is
						// still held.
						if(GUI.RepeatButton(popTxt_SF_closeButton,new GUIContent(popTxtBG_cross, "Click to close the text")))
						{
							SF_buttonClicked();
							isClicked = true;
						}
						
						// While the pointer is over the close button, tex2 is drawn over the
						// header strip; both use area-local coordinates.
						if(popTxt_SF_closeButton.Contains(Event.current.mousePosition))
						GUI.DrawTexture(new Rect(35,0,350,28),tex2,ScaleMode.StretchToFill,true,10);
                	
						// Sets alpha back to fully opaque for the two toggle buttons.
						Color opaqueBackground = GUI.backgroundColor;
						opaqueBackground.a = 1;
						GUI.backgroundColor = opaqueBackground;
						
						// Collapse: AnimateSliderBox_out runs first. From 115 it steps to 110
						// before yielding, so the 120 check fails. From 120, out does nothing and
						// out_new takes the panel from 120 to 80.
						if(GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth,butHeight),butforCCtextBox,butStyleforCCtextBox))
						{
							StartCoroutine(AnimateSliderBox_out());
							
							if(heightValue == 120)
							StartCoroutine(AnimateSliderBox_out_new());
							
							// Giving this button zero size and the expand button 45x50 puts the
							// expand button in its place at the same rect.
							butWidth = 0;
							butHeight = 0;
							GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth,butHeight),butforCCtextBox,butStyleforCCtextBox);
							
							butWidth1 = 45;
							butHeight1 = 50;
							GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth1,butHeight1),butforCCtextBox,butStyleforCCtextBox);
						}
						
						// Expand: AnimateSliderBox_in_new acts only from the 80 that a collapse
						// leaves and stops at 120, which is the value AnimateSliderBox_out_new
						// accepts.
						if(GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth1,butHeight1),butforCCtextBox,butStyleforCCtextBox))
						{
							StartCoroutine(AnimateSliderBox_in_new());
							
							butWidth = 45;
							butHeight = 50;
							GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth,butHeight),butforCCtextBox,butStyleforCCtextBox);
							
							butWidth1 = 0;
							butHeight1 = 0;
							GUI.RepeatButton(new Rect(Screen.width - 50,-5,butWidth1,butHeight1),butforCCtextBox,butStyleforCCtextBox);
						}
        			
        			GUILayout.EndArea();
        		}
	}
	
	/// <summary>
	/// Undoes dissolve_SF. It acts only when isClicked is armed and the left button is still held.
	/// </summary>
	public virtual void SF_buttonClicked()
	{
		if(isClicked && Input.GetMouseButton(0))
		{
			if(popClicked_ENCcard == true)
			{
				popClicked_ENCcard = false;
				popClicked_ENCcard_pushOut = true;
			}
			
			globalvariables.hideOtherObject_DenseENC = false;
			
			// Reverses the component swap made by dissolve_SF.
			dissolve_object_DenseTray.enabled = false;
			enable_object_DenseTray.enabled = true;
			
			globalvariables.load_ENCcard_Object_to_centre = false;
			
			// transform.position returns a copy, so each axis is set on the copy and written back;
			// the net effect is that the card sits at the follow cube's position from the last
			// FixedUpdate.
			var followthisObject_for_ENCcard_x = followthisObject_for_ENCcard.x;
			var gameObject_ENCcard_transform_x = gameObject_ENCcard.transform.position;
            var _gameObject_ENCcard_transform_x = gameObject_ENCcard_transform_x.x = followthisObject_for_ENCcard_x;
            gameObject_ENCcard.transform.position = gameObject_ENCcard_transform_x;
			
			var followthisObject_for_ENCcard_y = followthisObject_for_ENCcard.y;
			var gameObject_ENCcard_transform_y = gameObject_ENCcard.transform.position;
            var _gameObject_ENCcard_transform_y = gameObject_ENCcard_transform_y.y = followthisObject_for_ENCcard_y;
            gameObject_ENCcard.transform.position = gameObject_ENCcard_transform_y;
			
			var followthisObject_for_ENCcard_z = followthisObject_for_ENCcard.z;
			var gameObject_ENCcard_transform_z = gameObject_ENCcard.transform.position;
            var _gameObject_ENCcard_transform_z = gameObject_ENCcard_transform_z.z = followthisObject_for_ENCcard_z;
            gameObject_ENCcard.transform.position = gameObject_ENCcard_transform_z;
			
			// Lets the raycast in FixedUpdate reach layer 10 again.
			layerMask_ENCcard = 1<<10;
			
			ENCCover.enabled = true;
			// Clearing this lets FixedUpdate show the card icon again. The sibling scripts are
			// then found by string name on this object, and each must exist, or .enabled is called
			// on null.
			globalvariables.touchedIcon_ENCcard = false;
			(gameObject.GetComponent("ScriptIcon_on_DenseDrive") as MonoBehaviour).enabled = true;
			(gameObject.GetComponent("scriptIcon_on_BackComp") as MonoBehaviour).enabled = true;
			(gameObject.GetComponent("ScriptIcon_on_Dense_PowerSource") as MonoBehaviour).enabled = true;
			(gameObject.GetComponent("comboBox_Highdensitydrive") as MonoBehaviour).enabled = true;
			// OnGUI sets isClicked back to true right after this method returns.
			isClicked = false;
			// Needs a Camera on this same object.
			GetComponent<Camera>().fieldOfView = 8;
			gameObject_DenseTray.transform.rotation = Quaternion.Euler(0, 0, 0);
			
			// Restores the uniform 0.075 scale of the three icons that dissolve_SF set to zero.
			var Drive_icon_x = 0.075f;
			var Drive_icon_transform_localScale = Drive_icon.transform.localScale;
            var _Drive_icon_x = Drive_icon_transform_localScale.x = Drive_icon_x;
            Drive_icon.transform.localScale = Drive_icon_transform_localScale;
            
			var Drive_icon_y = 0.075f;
			var Drive_icon_transform_localScale_y = Drive_icon.transform.localScale;
            var _Drive_icon_y = Drive_icon_transform_localScale_y.y = Drive_icon_y;
            Drive_icon.transform.localScale = Drive_icon_transform_localScale_y;
            
            var Drive_icon_z = 0.075f;
			var Drive_icon_transform_localScale_z = Drive_icon.transform.localScale;
            var _Drive_icon_z = Drive_icon_transform_localScale_z.z = Drive_icon_z;
            Drive_icon.transform.localScale = Drive_icon_transform_localScale_z;
			
			
			var backcomp_icon_x = 0.075f;
			var backcomp_icon_transform_localScale = backcomp_icon.transform.localScale;
            var _backcomp_icon_x = backcomp_icon_transform_localScale.x = backcomp_icon_x;
            backcomp_icon.transform.localScale = backcomp_icon_transform_localScale;
            
			var backcomp_icon_y = 0.075f;
			var backcomp_icon_transform_localScale_y = backcomp_icon.transform.localScale;
            var _backcomp_icon_y = backcomp_icon_transform_localScale_y.y = backcomp_icon_y;
            backcomp_icon.transform.localScale = backcomp_icon_transform_localScale_y;
            
            var backcomp_icon_z = 0.075f;
			var backcomp_icon_transform_localScale_z = backcomp_icon.transform.localScale;
            var _backcomp_icon_z = backcomp_icon_transform_localScale_z.z = backcomp_icon_z;
            backcomp_icon.transform.localScale = backcomp_icon_transform_localScale_z;
			
			
			var PS_icon_x = 0.075f;
			var PS_icon_transform_localScale = PS_icon.transform.localScale;
            var _PS_icon_x = PS_icon_transform_localScale.x = PS_icon_x;
            PS_icon.transform.localScale = PS_icon_transform_localScale;
            
			var PS_icon_y = 0.075f;
			var PS_icon_transform_localScale_y = PS_icon.transform.localScale;
            var _PS_icon_y = PS_icon_transform_localScale_y.y = PS_icon_y;
            PS_icon.transform.localScale = PS_icon_transform_localScale_y;
            
            var PS_icon_z = 0.075f;
			var PS_icon_transform_localScale_z = PS_icon.transform.localScale;
            var _PS_icon_z = PS_icon_transform_localScale_z.z = PS_icon_z;
            PS_icon.transform.localScale = PS_icon_transform_localScale_z;
		}
	}
	
	/// <summary>
	/// Same reset as SF_buttonClicked, but with no isClicked or mouse guard, and it leaves the
	/// field of view, tray rotation and isClicked unchanged.
	/// </summary>
	public virtual void home_buttonClicked()
	{
		if(popClicked_ENCcard == true)
		{
			popClicked_ENCcard = false;
			popClicked_ENCcard_pushOut = true;
		}
		
		globalvariables.hideOtherObject_DenseENC = false;
		
		dissolve_object_DenseTray.enabled = false;
		enable_object_DenseTray.enabled = true;
		
		var followthisObject_for_ENCcard_x = followthisObject_for_ENCcard.x;
		var gameObject_ENCcard_transform_x = gameObject_ENCcard.transform.position;
        var _gameObject_ENCcard_transform_x = gameObject_ENCcard_transform_x.x = followthisObject_for_ENCcard_x;
        gameObject_ENCcard.transform.position = gameObject_ENCcard_transform_x;
		
		var followthisObject_for_ENCcard_y = followthisObject_for_ENCcard.y;
		var gameObject_ENCcard_transform_y = gameObject_ENCcard.transform.position;
        var _gameObject_ENCcard_transform_y = gameObject_ENCcard_transform_y.y = followthisObject_for_ENCcard_y;
        gameObject_ENCcard.transform.position = gameObject_ENCcard_transform_y;
		
		var followthisObject_for_ENCcard_z = followthisObject_for_ENCcard.z;
		var gameObject_ENCcard_transform_z = gameObject_ENCcard.transform.position;
        var _gameObject_ENCcard_transform_z = gameObject_ENCcard_transform_z.z = followthisObject_for_ENCcard_z;
        gameObject_ENCcard.transform.position = gameObject_ENCcard_transform_z;
		
		layerMask_ENCcard = 1<<10;
		
		ENCCover.enabled = true;
		globalvariables.touchedIcon_ENCcard = false;
		(gameObject.GetComponent("ScriptIcon_on_DenseDrive") as MonoBehaviour).enabled = true;
		(gameObject.GetComponent("scriptIcon_on_BackComp") as MonoBehaviour).enabled = true;
		(gameObject.GetComponent("ScriptIcon_on_Dense_PowerSource") as MonoBehaviour).enabled = true;
		(gameObject.GetComponent("comboBox_Highdensitydrive") as MonoBehaviour).enabled = true;
		
		globalvariables.load_ENCcard_Object_to_centre = false;
		
		var Drive_icon_x = 0.075f;
		var Drive_icon_transform_localScale = Drive_icon.transform.localScale;
        var _Drive_icon_x = Drive_icon_transform_localScale.x = Drive_icon_x;
        Drive_icon.transform.localScale = Drive_icon_transform_localScale;
        
		var Drive_icon_y = 0.075f;
		var Drive_icon_transform_localScale_y = Drive_icon.transform.localScale;
        var _Drive_icon_y = Drive_icon_transform_localScale_y.y = Drive_icon_y;
        Drive_icon.transform.localScale = Drive_icon_transform_localScale_y;
        
        var Drive_icon_z = 0.075f;
		var Drive_icon_transform_localScale_z = Drive_icon.transform.localScale;
        var _Drive_icon_z = Drive_icon_transform_localScale_z.z = Drive_icon_z;
        Drive_icon.transform.localScale = Drive_icon_transform_localScale_z;
		
		
		var backcomp_icon_x = 0.075f;
		var backcomp_icon_transform_localScale = backcomp_icon.transform.localScale;
        var _backcomp_icon_x = backcomp_icon_transform_localScale.x = backcomp_icon_x;
        backcomp_icon.transform.localScale = backcomp_icon_transform_localScale;
        
		var backcomp_icon_y = 0.075f;
		var backcomp_icon_transform_localScale_y = backcomp_icon.transform.localScale;
        var _backcomp_icon_y = backcomp_icon_transform_localScale_y.y = backcomp_icon_y;
        backcomp_icon.transform.localScale = backcomp_icon_transform_localScale_y;
        
        var backcomp_icon_z = 0.075f;
		var backcomp_icon_transform_localScale_z = backcomp_icon.transform.localScale;
        var _backcomp_icon_z = backcomp_icon_transform_localScale_z.z = backcomp_icon_z;
        backcomp_icon.transform.localScale = backcomp_icon_transform_localScale_z;
		
		
		var PS_icon_x = 0.075f;
		var PS_icon_transform_localScale = PS_icon.transform.localScale;
        var _PS_icon_x = PS_icon_transform_localScale.x = PS_icon_x;
        PS_icon.transform.localScale = PS_icon_transform_localScale;
        
		var PS_icon_y = 0.075f;
		var PS_icon_transform_localScale_y = PS_icon.transform.localScale;
        var _PS_icon_y = PS_icon_transform_localScale_y.y = PS_icon_y;
        PS_icon.transform.localScale = PS_icon_transform_localScale_y;
        
        var PS_icon_z = 0.075f;
		var PS_icon_transform_localScale_z = PS_icon.transform.localScale;
        var _PS_icon_z = PS_icon_transform_localScale_z.z = PS_icon_z;
        PS_icon.transform.localScale = PS_icon_transform_localScale_z;
	}
	
	public virtual void enableSF_txt()
	{
		if(!Guiscript.enabled)
		Guiscript.enabled = true;
	}
		
	/// <summary>
	/// Same effect as enableSF_txt.
	/// </summary>
	public virtual void enableHD_txt()
	{
		if(!Guiscript.enabled)
		Guiscript.enabled = true;
	}
		
	public virtual void disableSF_txt()
	{
		// on is always true, so the test is the same as Guiscript.enabled.
		var on = true; //-- yes
		if(Guiscript.enabled == on)
		Guiscript.enabled = false;
	}
	
	public virtual void disableHD_txt()
	{
		var on = true; //-- yes
		if(Guiscript.enabled == on)
		Guiscript.enabled = false;
	}
	
	
	/// <summary>
	/// Time.frameCount counts rendered frames, and FixedUpdate can run zero or several times per
	/// frame, so this can collect several times in one frame or skip a thirtieth frame.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (Time.frameCount % 30 == 0)
    	System.GC.Collect();
		
		// The direction is normalized, so the dot product is the cosine of the angle between
		// target_SF's forward axis and the card; above 0.98 means within about 11.5 degrees.
		var directionTopoint = (ENCcard_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		if(Vector3.Dot (target_SF.transform.forward, directionTopoint) > 0.98f){
		// Once the icon has been touched, this branch leaves the mask and icon as they are until a
		// reset clears touchedIcon_ENCcard.
		if(!globalvariables.touchedIcon_ENCcard){
		layerMask_ENCcard = 1<<10;
		ENCcard_icon.enabled = true;
		globalvariables.ENCcard_icon_facing = true; //-- yes
		}
		}else{
		// Facing away, the mask excludes layer 10 and the icon is hidden.
		layerMask_ENCcard = ~(1<<10);
		ENCcard_icon.enabled = false;
		globalvariables.ENCcard_icon_facing = false; //-- no
		}
		
		// Refreshed every tick, so a reset returns the card to wherever the cube was on the last
		// tick.
		followthisObject_for_ENCcard.x = gameObject_ENCcard_ToFollow_cube.transform.position.x;
		followthisObject_for_ENCcard.y = gameObject_ENCcard_ToFollow_cube.transform.position.y;
		followthisObject_for_ENCcard.z = gameObject_ENCcard_ToFollow_cube.transform.position.z;
		
		// GetMouseButton is true on every tick while the button is held, so this raycast repeats
		// on each tick of a press.
		if(Input.GetMouseButton(0))
		{
			var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			// Casts at most 100 units from the main camera through the cursor, against the layers
			// in the mask.
			if(Physics.Raycast(ray,out hit,(100),(int)layerMask_ENCcard))
			{
				if(hit.collider.gameObject.tag == "temp_tag")
				{
					globalvariables.touchedIcon_ENCcard = true;
					// Closes any open panel; dissolve_SF sets it true again later.
					popClicked_ENCcard = false;
					(gameObject.GetComponent("ScriptIcon_on_DenseDrive") as MonoBehaviour).enabled = false;
					(gameObject.GetComponent("scriptIcon_on_BackComp") as MonoBehaviour).enabled = false;
					(gameObject.GetComponent("ScriptIcon_on_Dense_PowerSource") as MonoBehaviour).enabled = false;
					// Excludes layer 10 from later raycasts.
					layerMask_ENCcard = ~(1<<10);
					globalvariables.ENCcard_round_button_clicked = true;
					// Both flags were set just above, so this test always passes here.
					if(globalvariables.touchedIcon_ENCcard == true && popClicked_ENCcard == false) //-- true
					disableSF_txt();
					StartCoroutine(dissolve_SF());
				}
			}
		}
	}
	
	/// <summary>
	/// Timeline: at once it hides the renderers and zeroes the icon scales; at 2 s it swaps the
	/// tray components; at 4.5 s it opens the panel; at 5.5 s it sets
	/// load_ENCcard_Object_to_centre.
	/// </summary>
	public virtual IEnumerator dissolve_SF()
	{
		ENCcard_icon.enabled = false;
		Drive_icon.enabled = false;
		ENCCover.enabled = false;
			
		// The int 0 is stored into a float axis; a zero scale hides the backcomp and PS icons even
		// though their renderers stay enabled.
		var Drive_icon_x = 0;
		var Drive_icon_transform_localScale = Drive_icon.transform.localScale;
        var _Drive_icon_x = Drive_icon_transform_localScale.x = Drive_icon_x;
        Drive_icon.transform.localScale = Drive_icon_transform_localScale;
        
		var Drive_icon_y = 0;
		var Drive_icon_transform_localScale_y = Drive_icon.transform.localScale;
        var _Drive_icon_y = Drive_icon_transform_localScale_y.y = Drive_icon_y;
        Drive_icon.transform.localScale = Drive_icon_transform_localScale_y;
        
        var Drive_icon_z = 0;
		var Drive_icon_transform_localScale_z = Drive_icon.transform.localScale;
        var _Drive_icon_z = Drive_icon_transform_localScale_z.z = Drive_icon_z;
        Drive_icon.transform.localScale = Drive_icon_transform_localScale_z;
		
		
		var backcomp_icon_x = 0;
		var backcomp_icon_transform_localScale = backcomp_icon.transform.localScale;
        var _backcomp_icon_x = backcomp_icon_transform_localScale.x = backcomp_icon_x;
        backcomp_icon.transform.localScale = backcomp_icon_transform_localScale;
        
		var backcomp_icon_y = 0;
		var backcomp_icon_transform_localScale_y = backcomp_icon.transform.localScale;
        var _backcomp_icon_y = backcomp_icon_transform_localScale_y.y = backcomp_icon_y;
        backcomp_icon.transform.localScale = backcomp_icon_transform_localScale_y;
        
        var backcomp_icon_z = 0;
		var backcomp_icon_transform_localScale_z = backcomp_icon.transform.localScale;
        var _backcomp_icon_z = backcomp_icon_transform_localScale_z.z = backcomp_icon_z;
        backcomp_icon.transform.localScale = backcomp_icon_transform_localScale_z;
		
		
		var PS_icon_x = 0;
		var PS_icon_transform_localScale = PS_icon.transform.localScale;
        var _PS_icon_x = PS_icon_transform_localScale.x = PS_icon_x;
        PS_icon.transform.localScale = PS_icon_transform_localScale;
        
		var PS_icon_y = 0;
		var PS_icon_transform_localScale_y = PS_icon.transform.localScale;
        var _PS_icon_y = PS_icon_transform_localScale_y.y = PS_icon_y;
        PS_icon.transform.localScale = PS_icon_transform_localScale_y;
        
        var PS_icon_z = 0;
		var PS_icon_transform_localScale_z = PS_icon.transform.localScale;
        var _PS_icon_z = PS_icon_transform_localScale_z.z = PS_icon_z;
        PS_icon.transform.localScale = PS_icon_transform_localScale_z;
		// Waits in scaled game time.
		yield return new WaitForSeconds(2);
        globalvariables.hideOtherObject_DenseENC = true;
		dissolve_object_DenseTray.enabled = true;
		enable_object_DenseTray.enabled = false;
		
		yield return new WaitForSeconds(2.5f);
        // From here OnGUI draws the panel and starts AnimateSliderBox_in on each call.
        popClicked_ENCcard = true;
        globalvariables.ENCcard_round_button_clicked = false;
        yield return new WaitForSeconds(1);
        globalvariables.load_ENCcard_Object_to_centre = true;
	}
	
	/// <summary>
	/// Acts only from exactly 75. The test runs before each step, so 115 passes and is raised to
	/// 120; the final subtraction brings it back to 115, fully shown.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in()
	{
		if(heightValue == 75)
		{
			while(heightValue<=115)
			{ 
				heightValue += 5;
				yield return null;
			}
			// Undoes the step past 115 that the loop's <= test allows.
			heightValue -= 5;
		}
	}
	
	/// <summary>
	/// From exactly 80, it steps 80, 85 … 115, 120 and stops at 120, with no correction.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_in_new()
	{
		if(heightValue == 80)
		{
			while(heightValue<=115)
			{ 
				heightValue += 5;
				yield return null;
			}
		}
	}
	
	/// <summary>
	/// Slides the panel down from exactly 115, taking 5 a frame while the value is at least 85. The
	/// last step goes from 85 to 80, so it ends at 80.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out()
	{
		if(heightValue == 115)
		{
			while(heightValue>=85)
			{ 
				heightValue -= 5;
				yield return null;
			}
		}
	}
	
	/// <summary>
	/// Same as AnimateSliderBox_out, but it starts from the 120 that AnimateSliderBox_in_new
	/// leaves. It also ends at 80.
	/// </summary>
	public virtual IEnumerator AnimateSliderBox_out_new()
	{
		if(heightValue == 120)
		{
			while(heightValue>=85)
			{ 
				heightValue -= 5;
				yield return null;
			}
		}
	}
	
	/// <summary>
	/// Sets heightValue to 115, the one starting value AnimateSliderBox_out accepts.
	/// </summary>
	public virtual void Main()
	{
		heightValue = 115;
	}
}
