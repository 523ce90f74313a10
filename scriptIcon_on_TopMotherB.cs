/*
 * Drives the clickable icon for one part of a model and its sliding text panel. Each FixedUpdate
 * shows the icon only while target_SF points at the look-at object. A held mouse ray that hits the
 * tagged icon disables the sibling icon scripts and starts dissolve_SF, which 4.5 seconds later
 * sets the static popClicked_TopMB flag. While that flag is set, OnGUI draws the panel and moves
 * it through the AnimateSliderBox coroutines, which all share heightValue. The close button leads
 * to SF_buttonClicked, which undoes the selection, and home_buttonClicked does the same reset
 * without the click checks.
 */
using UnityEngine;
using System.Collections;

public class scriptIcon_on_TopMotherB : MonoBehaviour
{
		
	public RaycastHit hit;
	
	public GameObject gameObject2;
	public GameObject gameObject_TopMB;
	public GameObject gameObject_Gizmo;

	public GameObject gameObject_TopMB_ToFollow_cube;
	public Vector3 followthisObject_for_TopMB = new Vector3(0,0,0);
	/// <summary>
	/// Boxed int used as the raycast mask and converted with Convert.ToInt32 at the raycast: 1024
	/// is bit 10 alone, so only layer 10 is hit, and -1025 is ~1024, which is every layer except
	/// 10.
	/// </summary>
	object layerMask_TopMB;
	public GameObject TopMB_To_LookAt_object;
	/// <summary>
	/// Static, so every instance shares it. dissolve_SF sets it true, and the icon click, the close
	/// button and the home reset set it false.
	/// </summary>
	static public bool popClicked_TopMB;
	static public bool popClicked_TopMB_pushOut ;
	// Values set
	public int MyBoxDownFinal_SF = 1020;
	public float MyBoxDownFinal_HD = 1020;
	
	//textbox
	public Texture popTxtBar_SF;
	public Texture popTxtBG_cross;
	public Texture popTxtBG;
	public Texture tex2;	
	
	public Renderer BackDrive_icon;
	public Renderer TopMB_icon;
	
	//Popups	
	public Rect windowRect1_ONE;
	
	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;	
	public GUIStyle Othertextstyle;
	
	// comboBox_graphy_topMB
	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	
	//dividecross		
    public object divide_cross_SF;
	//End Popups
	
	private float increment;
	public float speed = 0.05f;
	public int count = 1;
	private bool isClicked;
	/// <summary>
	/// Pixels the panel rises above the bottom of the screen. The animations start or stop at 75,
	/// 80, 145 or 150.
	/// </summary>
	public int heightValue;
	
	//close button popup 
	public Rect popTxt_SF_closeButton;	
	
	static public bool ccTxtBoxUpDown;
	
	//Graphy
	public int butWidth =45;
	public int butHeight =50;
	
	//Graphy2
	public int butWidth1;
	public int butHeight1;
	
	
	//Rotate object
	public Transform Target;
	public Transform ObjectToRotateBack;
	public float RotationSpeed;
	public Quaternion _lookRotation;
	public Vector3 _direction;
	static public bool rotation_on;
	
	//Dns gizmo
	public Transparency_All_Gizmo dissolve_object_Gizmo ;
	public Transparency_All_off_Gizmo enable_object_Gizmo; 
	

	//my Gui script
	public MyGui_Gizmo Guiscript;
		
			
	public Transform target_SF;
	
	
	public virtual void Start()
	{
		
		gameObject2 = gameObject;
		
		//Popups
		var targetWidth = 640;
		var screenWidth = Screen.width;
		var result = screenWidth - targetWidth;
		// Integer offset that centres a 640-wide box, for example (1280 - 640) / 2 = 320, stored
		// boxed and converted back to float below.
		divide_cross_SF = result/2;
		
		windowRect1_ONE = new Rect(System.Convert.ToSingle(divide_cross_SF),(float)MyBoxDownFinal_SF,Screen.width,180);
		
		cctextstyle_header = new GUIStyle();
		var font = Resources.Load ("tahoma", typeof(Font)) as Font;
		cctextstyle_header.font = font as Font;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		
		cctextstyle_header.normal.textColor = Color.white;

		cctextstyle = new GUIStyle();
		var font2 = Resources.Load ("tahoma", typeof(Font)) as Font;
		cctextstyle.font = font2 as Font;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		
		cctextstyle.normal.textColor = Color.white;		
		
	}//Start end
	
		
	
	public virtual void OnGUI()
	{
			
			if (popClicked_TopMB == true)
			{
				//startCoroutine popup 
				StartCoroutine(AnimateSliderBox_in());				
				//textbox show begin
				GUILayout.BeginArea (new Rect (5,Screen.height - heightValue,Screen.width -10,145),"", GUI.skin.window);
				GUI.Label(new Rect(35,-1,Screen.width -10,145), "Rear Port View", cctextstyle_header);
				GUI.Label(new Rect(35,21,Screen.width -10,145), "- 4x8 GB Fibre Channel storage.", cctextstyle);
				GUI.Label(new Rect(35,41,Screen.width -10,145), "- 4x10 GB File Serving.", cctextstyle);
				GUI.Label(new Rect(35,61,Screen.width -10,145), "- 2x10 GB Cluster interconnect.", cctextstyle);
				
				//close Button
						Color newBackgroundColor = GUI.backgroundColor;
						// Zero alpha hides the close button's background so only its cross texture
						// shows. Alpha is set back to 1 further down so the corner buttons draw
						// opaque.
						newBackgroundColor.a = 0.0f;
						GUI.backgroundColor = newBackgroundColor;
						popTxt_SF_closeButton = new Rect(-10,-10,50,50);										
		
							// RepeatButton returns true on every pass while it is held.
							// SF_buttonClicked is called before isClicked is set, so the first
							// pass only arms the flag, and the reset happens on a later pass while
							// the button and mouse button 0 are still held.
							if (GUI.RepeatButton( popTxt_SF_closeButton , new GUIContent(popTxtBG_cross,"Click to close the text")))
							{
								SF_buttonClicked();
								isClicked = true;
							}
							
							// Draws the highlight bar under the header while the pointer is over
							// the close button.
							if (popTxt_SF_closeButton.Contains(Event.current.mousePosition))
							GUI.DrawTexture(new Rect(35,0, 350, 28), tex2, ScaleMode.StretchToFill, true, 10.0F);
					
							Color opaqueBackgroundColor = GUI.backgroundColor;
							opaqueBackgroundColor.a = 1;
							GUI.backgroundColor = opaqueBackgroundColor;
							//graphy box at corner open and close
							if (GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox))
							{
							StartCoroutine(AnimateSliderBox_out());
							if(heightValue == 150){StartCoroutine(AnimateSliderBox_out_new());}
							butWidth = 0;
							butHeight = 0;
							GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
							butWidth1 = 45;
							butHeight1 = 50;																
							GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
							}//button end
							
							// Reopens from 80, the height both collapse paths end at, growing to
							// 150.
							if (GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox))
							{
							StartCoroutine(AnimateSliderBox_in_new());
							butWidth = 45;
							butHeight = 50;
							GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth, butHeight), butforCCtextBox, butStyleforCCtextBox);
							butWidth1 = 0;
							butHeight1 = 0;																
							GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
							}//button end							
		GUILayout.EndArea();
		}//popClicked_TopMB if end
	}//OnGUI end
	
	
		
		public virtual void SF_buttonClicked()
		{
			// Requires both the flag armed by the close button and mouse button 0 still being
			// down.
			if (isClicked ==true)
            {
							if(Input.GetMouseButton(0))
							{
							
								if (popClicked_TopMB == true){popClicked_TopMB = false;popClicked_TopMB_pushOut = true;}
								globalvariables.hideOtherObject_GizmoTopMotherB = false;
								dissolve_object_Gizmo.enabled = false;
								enable_object_Gizmo.enabled = true;
								globalvariables.load_TopMB_Object_to_centre = false;
								
								//gizmo stop rotation
								gameObject_TopMB.transform.position = new Vector3(followthisObject_for_TopMB.x,followthisObject_for_TopMB.y,followthisObject_for_TopMB.z);
	
								
								// Restores the layer-10-only mask so the icon can be hit again.
								layerMask_TopMB = 1024;			
								globalvariables.touchedIcon_TopMB = false;
								(GetComponent("scriptIcon_on_GizmoBlackDrive") as MonoBehaviour).enabled = true;
								(GetComponent("ScriptIcon_on_GizmoNewDrive") as MonoBehaviour).enabled = true;
								(GetComponent("ScriptIcon_on_GizmoFan") as MonoBehaviour).enabled = true;
								(GetComponent("scriptIcon_on_GizmoBackDrive") as MonoBehaviour).enabled = true;
								(GetComponent("ComboBox_Gizmo") as MonoBehaviour).enabled = true;
								isClicked = false;
	
								// Narrows the field of view of this object's Camera component to 8
								// degrees.
								camera.fieldOfView = 8;
	
								//gizomo rotation to back
								gameObject_Gizmo.transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
								
								// Sets the back drive icon to 0.17 on each axis, reversing the
								// zero scale set by dissolve_SF.
								Vector3 backDriveScale = BackDrive_icon.transform.localScale;
								backDriveScale.x = 0.17f;
								backDriveScale.y = 0.17f;
								backDriveScale.z = 0.17f;
								BackDrive_icon.transform.localScale = backDriveScale;

							}//Mouse button 0 end
            }//if isClicked == true end
		}//SF_buttonclicked function end
		

//if more than one popup open together ,then open home button press
public virtual void home_buttonClicked()
		{
					// Same reset as SF_buttonClicked but with no click or mouse check, and it
					// leaves the gizmo's rotation unchanged.
					if (popClicked_TopMB == true){popClicked_TopMB = false;popClicked_TopMB_pushOut = true;}
					globalvariables.hideOtherObject_GizmoTopMotherB = false;
					dissolve_object_Gizmo.enabled = false;
					enable_object_Gizmo.enabled = true;
					
					//gizmo stop rotation
					gameObject_TopMB.transform.position = new Vector3(followthisObject_for_TopMB.x,followthisObject_for_TopMB.y,followthisObject_for_TopMB.z);

					
					layerMask_TopMB = 1024;			
					globalvariables.touchedIcon_TopMB = false;
					(GetComponent("scriptIcon_on_GizmoBlackDrive") as MonoBehaviour).enabled = true;
					(GetComponent("ScriptIcon_on_GizmoNewDrive") as MonoBehaviour).enabled = true;
					(GetComponent("ScriptIcon_on_GizmoFan") as MonoBehaviour).enabled = true;
					(GetComponent("scriptIcon_on_GizmoBackDrive") as MonoBehaviour).enabled = true;
					(GetComponent("ComboBox_Gizmo") as MonoBehaviour).enabled = true;
					isClicked = false;

					camera.fieldOfView = 8;

					globalvariables.load_TopMB_Object_to_centre = false;
					//small
					Vector3 backDriveScale = BackDrive_icon.transform.localScale;
					backDriveScale.x = 0.17f;
					backDriveScale.y = 0.17f;
					backDriveScale.z = 0.17f;
					BackDrive_icon.transform.localScale = backDriveScale;
			}
			
			
//enable sf text
public virtual void enableSF_txt()
		{
		// enableSF_txt and enableHD_txt do the same thing: both enable the one Guiscript
		// component.
		if (Guiscript.enabled == false){Guiscript.enabled = true;}
				
		}
//enable HD text
public virtual void enableHD_txt()
		{
		if (Guiscript.enabled == false){Guiscript.enabled = true;}
				
		}		
// disable_Sf_txt
		public virtual void disableSF_txt()
		{
			// disableSF_txt and disableHD_txt both disable the same Guiscript component.
			if (Guiscript.enabled == true){Guiscript.enabled = false;}
		}
//disable_HD_txt
		public virtual void disableHD_txt()
		{
			if (Guiscript.enabled == true){Guiscript.enabled = false;}
		}
		
		
////FIXED UPDATE
public virtual void FixedUpdate()
{

		// Time.frameCount counts rendered frames, while FixedUpdate can run zero or several times
		// per frame. A collection therefore runs only in frames divisible by 30, and can run more
		// than once in such a frame.
		if (Time.frameCount % 30 == 0){System.GC.Collect();}

		//liveLocation

			//-------------------------------TOP MB-----------------------------
			Vector3 v = (TopMB_To_LookAt_object.transform.position - target_SF.transform.position).normalized;				
				// A dot product above 0.98 means target_SF points within about 11.5 degrees of the
				// object (acos 0.98). When it is facing but the icon is already touched, nothing
				// here changes.
				if (Vector3.Dot(target_SF.transform.forward, v) > (0.98f)){
					if(!globalvariables.touchedIcon_TopMB)
					{
					layerMask_TopMB = 1024;
					TopMB_icon.enabled = true;
					globalvariables.TopMB_icon_facing=true;
					}
					}
				else{
				// Outside the cone the icon hides, and the mask switches to every layer except 10.
				layerMask_TopMB = -1025;		
				TopMB_icon.enabled = false;
				globalvariables.TopMB_icon_facing=false;
				}

			
		// Keeps a copy of the follow cube's position for the resets to move the part back to.
		followthisObject_for_TopMB.x = gameObject_TopMB_ToFollow_cube.transform.position.x;
		followthisObject_for_TopMB.y = gameObject_TopMB_ToFollow_cube.transform.position.y;
		followthisObject_for_TopMB.z = gameObject_TopMB_ToFollow_cube.transform.position.z;
		//liveLocation end

		if(Input.GetMouseButton(0))
		{
					var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
					// The ray reaches 100 units, and the mask set above decides whether layer 10
					// can be hit.
					if (Physics.Raycast (ray, out hit, 100.0f, System.Convert.ToInt32(layerMask_TopMB)))
            		{
					
						if(hit.collider.gameObject.tag == "TopMotherB_tag")
						{
							
							globalvariables.touchedIcon_TopMB = true;
							popClicked_TopMB = false;
							
							// Uses the same every-layer-except-10 mask that FixedUpdate sets while
							// the icon is hidden.
							layerMask_TopMB = -1025;
							(GetComponent("scriptIcon_on_GizmoBlackDrive") as MonoBehaviour).enabled = false;
							(GetComponent("ScriptIcon_on_GizmoNewDrive") as MonoBehaviour).enabled = false;
							(GetComponent("ScriptIcon_on_GizmoFan") as MonoBehaviour).enabled = false;
							(GetComponent("scriptIcon_on_GizmoBackDrive") as MonoBehaviour).enabled = false;
							globalvariables.TopMB_round_button_clicked = true;
							if(globalvariables.touchedIcon_TopMB == true)
									{

				    					// Both flags were set just above, so this always disables
				    					// the text script here.
				    					if(popClicked_TopMB == false){disableSF_txt();}
										
									}
							
									StartCoroutine(dissolve_SF());
						}//hit.collider.gameObject.tag END
					}//physics.raycast end
		}//mouse 0 end

}//fixed update end

//courotine
public virtual IEnumerator dissolve_SF() {

			// Timeline after a hit: the icons vanish at once, the dissolve starts after 2 seconds,
			// and the panel appears 2.5 seconds later, 4.5 seconds in all (scaled time).
			TopMB_icon.enabled = false;	
			BackDrive_icon.enabled = false;
			
			Vector3 backDriveScale = BackDrive_icon.transform.localScale;
			backDriveScale.x = 0;
			backDriveScale.y = 0;
			backDriveScale.z = 0;
			BackDrive_icon.transform.localScale = backDriveScale;
			
			
			yield return new WaitForSeconds(2);
					
					globalvariables.hideOtherObject_GizmoTopMotherB = true;
					dissolve_object_Gizmo.enabled = true;
					enable_object_Gizmo.enabled = false;
					yield return new WaitForSeconds(2.5f);
		popClicked_TopMB = true;
		globalvariables.TopMB_round_button_clicked = false;
		globalvariables.load_TopMB_Object_to_centre = true;

		}//courotine end
		
		
			//PopUp box animate
	public virtual IEnumerator AnimateSliderBox_in()
	{
					// Starting at 75 it steps 80, 85 ... 150, and the loop stops once heightValue
					// passes 145. The final -5 leaves it at 145, the height AnimateSliderBox_out
					// requires.
					if(heightValue == 75)
					{
					while (heightValue <= 145)
					{
					
						heightValue += 5;
						yield return null; 
						
					}
					heightValue -= 5;
					}//end
	}//courotine
	
	public virtual IEnumerator AnimateSliderBox_in_new()
	{
					// Starting at 80 it steps up to 150 and stays there with no correction, which
					// is why AnimateSliderBox_out_new handles 150.
					if(heightValue == 80)
					{
					while (heightValue <= 145)
					{
					
						heightValue += 5;
						yield return null; 
						
					}//end
					}
					}//courotine
	public virtual IEnumerator AnimateSliderBox_out()
	{
					// Starting at 145, this ends at 80, where AnimateSliderBox_in_new starts.
					if(heightValue == 145)
					{
					while (heightValue > 80)
					{
					
						heightValue -= 5;
						yield return null; 
						
					}//end
					}
					}//courotine

	public virtual IEnumerator AnimateSliderBox_out_new()
	{
				// This is the collapse path for a panel left at 150 by AnimateSliderBox_in_new. It
				// also ends at 80.
				if(heightValue == 150)
				{
				while (heightValue > 80)
				{				
					heightValue -= 5;
					yield return null; 
					
				}//end
				}
				}//courotine
				
	public virtual void Main()
	{	
		// Sets the fully open height that AnimateSliderBox_out starts from.
		heightValue = 145;
	}
}//script end
