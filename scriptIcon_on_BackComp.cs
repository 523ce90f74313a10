/*
 * Drives a back-view info popup for a tray component. Each physics tick it shows a clickable icon
 * only while target_SF faces the component, and a left-click raycast onto that icon starts a timed
 * dissolve that hides the other icons and finally sets the static popClicked_BackComp flag. While
 * that flag is set, OnGUI draws a bottom text panel whose height, heightValue, is animated by
 * small coroutines, with a pair of toggle buttons that slide it down or back up. The close button
 * or home_buttonClicked undoes the click by clearing the flag, re-enabling sibling scripts,
 * restoring icon scales and moving the object back to the follow cube's last position.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class scriptIcon_on_BackComp : MonoBehaviour 
{
	public RaycastHit hit ;
	public GameObject gameObject2;
	public GameObject gameObject_BackComp ;
	public GameObject gameObject_DenseTray ;
	public GameObject gameObject_BackComp_ToFollow_cube ;
	public Vector3 followthisObject_for_BackComp ;
	/// <summary>
	/// Holds either only layer 26, while the icon may be clicked, or every layer except 26, once it
	/// has been clicked or is facing away; it is the mask for the raycast in FixedUpdate.
	/// </summary>
	private int layerMask_BackComp ;
	public GameObject BackComp_To_LookAt_object ;
	/// <summary>
	/// Static, so it is shared by every instance; dissolve_SF sets it and OnGUI draws the panel
	/// only while it is true.
	/// </summary>
	public static bool popClicked_BackComp ;
	public static bool popClicked_BackComp_pushOut ;
	public int MyBoxDownFinal_SF =1020;
	public float MyBoxDownFinal_HD =1020f;
	public Texture popTxtBar_SF ;
	public Texture popTxtBG_cross ;
	public Texture popTxtBG ;
	public Texture tex2 ;
	public Renderer BackComp_icon ;
	public Renderer PS_icon ;
	public Renderer Drive_icon ;
	public Renderer ENCcard_icon ;
	public Rect windowRect1_BackComp ;
	public GUIStyle cctextstyle_header;
	public GUIStyle cctextstyle;
	public GUIStyle Othertextstyle;
	public GUIContent butforCCtextBox;
	public GUIStyle butStyleforCCtextBox;
	public object divide_cross_SF = null ;
	
	private float increment ;	
	public float speed = 0.05f;
	public int count = 1;
	private bool isClicked = false;
	/// <summary>
	/// Distance in pixels from the bottom of the screen to the panel's top; the coroutines below
	/// act only at exactly 75, 80, 115 or 120.
	/// </summary>
	public int heightValue;
	public Rect popTxt_SF_closeButton;
	public static bool ccTxtBoxUpDown ;
	
	/// <summary>
	/// Exactly one of the two toggle buttons has a real size at a time; the other is 0 by 0, so
	/// only one can be pressed.
	/// </summary>
	public int butWidth = 45;
	public int butHeight = 50;
	public int butWidth1 ;
	public int butHeight1 ;
	
	public Transform Target;
	public Transform ObjectToRotateBack;
	public float RotationSpeed;
	public Quaternion _lookRotation;
	public Vector3 _direction;

	public static bool rotation_on;
	
	public Transparency_All_DenseTray dissolve_object_DenseTray;
	public Transparency_All_Off_DenseTray enable_object_DenseTray;
	public MyGui_DenseTray Guiscript;
	public Transform target_SF;
	
	public void Start () 
	{
		gameObject2=this.gameObject;
		
		int width = 640;
		int deviceWidth = Screen.width;
		int leftOverWidth = deviceWidth  -  width;
		
		// Integer division before boxing, e.g. a 1280-wide screen gives (1280 - 640) / 2 = 320, a
		// horizontal offset that centres a 640-wide box.
		divide_cross_SF=leftOverWidth /2;
		
		 windowRect1_BackComp = new Rect(System.Convert.ToSingle(divide_cross_SF), MyBoxDownFinal_SF, Screen.width, 180);
		this.cctextstyle_header=new GUIStyle();
	    Font ourFont = Resources.Load("tahoma", typeof(Font)) as Font ;
		this.cctextstyle_header.font= ourFont;
		this.cctextstyle_header.fontSize=16;
		this.cctextstyle_header.alignment=TextAnchor.UpperLeft;
		this.cctextstyle_header.fontStyle=FontStyle.Bold;
		this.cctextstyle_header.normal.textColor=Color.white;		
	    //text style
		this.cctextstyle=new GUIStyle();
	    Font ourFont1 = Resources.Load("tahoma", typeof(Font)) as Font ;
		this.cctextstyle.font= ourFont1;
		this.cctextstyle.fontSize=16;
		this.cctextstyle.alignment=TextAnchor.UpperLeft;
		this.cctextstyle.fontStyle=FontStyle.Normal;
		this.cctextstyle.normal.textColor=Color.white;
	}
	
	public void OnGUI () 
	{
       if (popClicked_BackComp == true ) 
       {
       		// OnGUI runs several times per frame, so this starts a new coroutine on each call, but
       		// the coroutine changes nothing unless heightValue is exactly 75.
       		StartCoroutine(AnimateSliderBox_in());
   			// The area's top sits heightValue pixels above the screen bottom, so raising
   			// heightValue slides the panel up.
   			GUILayout.BeginArea(new Rect (5,Screen.height-heightValue,Screen.width-10,115), "",GUI.skin.window);
			GUI.Label(new Rect (35, -1, Screen.width-10, 115), "Power Supply",this.cctextstyle_header);
			GUI.Label(new Rect (35, 22, Screen.width-10, 115), "There are 4 power supplies in high density drive trays. All of them have integrated fans.", this.cctextstyle);
			Color transparentBackground = GUI.backgroundColor;
			transparentBackground.a = 0;
	   		GUI.backgroundColor = transparentBackground;
			popTxt_SF_closeButton= new Rect(-10, -10, 50, 50);

       		// RepeatButton returns true on every event while held. SF_buttonClicked acts only if
       		// isClicked is already true, so on a first press nothing closes until a later call
       		// while the button is still held.
       		if (GUI.RepeatButton(popTxt_SF_closeButton, new GUIContent(popTxtBG_cross, "Click to close the text"))) 
       		{
				SF_buttonClicked();
				isClicked=true;
       		}
            // Inside the area the mouse position is area-local, which matches the button
            // rectangle's coordinates.
            if(popTxt_SF_closeButton.Contains(Event.current.mousePosition)) 
			{
		 	  GUI.DrawTexture(new Rect(35, 0, 350, 28),tex2,ScaleMode.StretchToFill,true,10);
			}
			Color opaqueBackground = GUI.backgroundColor;
			opaqueBackground.a = 1;
			GUI.backgroundColor = opaqueBackground;
			// Slides the panel down: AnimateSliderBox_out handles 115 and AnimateSliderBox_out_new
			// handles 120, so whichever height the panel is at, one of them runs and both end at
			// 80.
			if (GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth,butHeight), butforCCtextBox, butStyleforCCtextBox)) 
   				{					
   					StartCoroutine(AnimateSliderBox_out());
   					if (heightValue==120)
   						StartCoroutine(AnimateSliderBox_out_new());
   					butWidth=0;
   					butHeight=0;
   					// These extra draws use the new sizes in the same pass, so the swapped button
   					// appears without waiting for the next event.
   					GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth,butHeight), butforCCtextBox, butStyleforCCtextBox);
   					butWidth1=45;
   					butHeight1=50;
   					GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
   				}
	   		// Slides the panel up from 80; AnimateSliderBox_in_new stops at 120, not 115, which is
	   		// why the down button also checks for 120.
	   		if (GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth1,butHeight1), butforCCtextBox, butStyleforCCtextBox)) 
   				{					
	   				StartCoroutine(AnimateSliderBox_in_new());
	   				butWidth=45;
	   				butHeight=50;
   					GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth,butHeight), butforCCtextBox, butStyleforCCtextBox);
   					butWidth1=0;
   					butHeight1=0;
   					GUI.RepeatButton(new Rect((Screen.width-50), -5, butWidth1, butHeight1), butforCCtextBox, butStyleforCCtextBox);
   				}
		   	GUILayout.EndArea();
		}
    }
	
	//close button on txt and button going up-down
    public void SF_buttonClicked () 
	{

		// Needs both the flag from OnGUI and the left button still held.
		if(isClicked==true && (Input.GetMouseButton(0))){
		 if (popClicked_BackComp == true ) 
		 {
		     popClicked_BackComp=false;
			 popClicked_BackComp_pushOut = true;
		 }
		 //High density objects
			globalvariables.hideOtherObject_DenseBackComp=false;//open opacity for dense tray seen from back
			dissolve_object_DenseTray.enabled=false;
			enable_object_DenseTray.enabled=true;		 
			globalvariables.load_backComp_Object_to_centre= false; //now used to deactivate the object
	  		//translate down the object to orginal position on clicking button close txt
			Vector3 backCompPosition = gameObject_BackComp.transform.position;
			// Moves the object back to the follow cube position that FixedUpdate copies every
			// tick.
			backCompPosition.x=followthisObject_for_BackComp.x ;		
			backCompPosition.y=followthisObject_for_BackComp.y ;		
			backCompPosition.z=followthisObject_for_BackComp.z ;			
			gameObject_BackComp.transform.position=backCompPosition;
			// Restores the mask to layer 26 only, so the icon can be clicked again once it faces
			// the target.
			layerMask_BackComp = 1 << 26 ;	
			globalvariables.touchedIcon_backComp=false;			
			GetComponent<ScriptIcon_on_DenseDrive>().enabled=true;
			GetComponent<ScriptIcon_on_DenseENC>().enabled=true;	
			GetComponent<ScriptIcon_on_Dense_PowerSource>().enabled=true	;		
			GetComponent<comboBox_Highdensitydrive>().enabled=true;
			isClicked=false;
			// Acts on a Camera on this same GameObject.
			GetComponent<Camera>().fieldOfView=8;
			
			gameObject_DenseTray.transform.rotation=Quaternion.Euler(0, 180, 0);	
			
			//back to normal size of icons
			PS_icon.transform.localScale=new Vector3(0.075f, 0.075f, 0.075f);	

			Drive_icon.transform.localScale=new Vector3(0.075f, 0.075f, 0.075f);	

			ENCcard_icon.transform.localScale=new Vector3(0.075f, 0.075f, 0.075f);	
		}
    }
    
    /// <summary>
    /// Same reset as SF_buttonClicked, but without the mouse and isClicked checks and without
    /// changing the camera field of view or the tray rotation.
    /// </summary>
    public void home_buttonClicked () 
	{
		 if (popClicked_BackComp == true ) 
		 {
		     popClicked_BackComp=false;
			 popClicked_BackComp_pushOut = true;
		 }
		 //High density objects
			globalvariables.hideOtherObject_DenseBackComp=false;//open opacity for dense tray seen from back
			dissolve_object_DenseTray.enabled=false;
			enable_object_DenseTray.enabled=true;		 
	  		//translate down the object to orginal position on clicking button close txt
			Vector3 backCompPosition = gameObject_BackComp.transform.position;
			backCompPosition.x=followthisObject_for_BackComp.x ;		
			backCompPosition.y=followthisObject_for_BackComp.y ;		
			backCompPosition.z=followthisObject_for_BackComp.z ;	
			gameObject_BackComp.transform.position=backCompPosition;
			layerMask_BackComp = 1 << 26 ;	
			globalvariables.touchedIcon_backComp=false;			
			GetComponent<ScriptIcon_on_DenseDrive>().enabled=true;
			GetComponent<ScriptIcon_on_DenseENC>().enabled=true;	
			GetComponent<ScriptIcon_on_Dense_PowerSource>().enabled=true	;		
			GetComponent<comboBox_Highdensitydrive>().enabled=true;
			globalvariables.load_backComp_Object_to_centre= false; //now used to deactivate the object
			   //back to normal size of icons
			PS_icon.transform.localScale=new Vector3(0.075f, 0.075f, 0.075f);	

			Drive_icon.transform.localScale=new Vector3(0.075f, 0.075f, 0.075f);	

			ENCcard_icon.transform.localScale=new Vector3(0.075f, 0.075f, 0.075f);	
    }
    
	/// <summary>
	/// The SF and HD variants act on the same Guiscript component.
	/// </summary>
	public void enableSF_txt()
	{
	 	if(this.Guiscript.enabled == false)
	    this.Guiscript.enabled = true;
    }
    
    public void enableHD_txt()
	{
	 	if(this.Guiscript.enabled == false)
	    this.Guiscript.enabled = true;
    }
    
    public void disableSF_txt()
    {
	     if(this.Guiscript.enabled == true)
		    this.Guiscript.enabled = false;
    }
    
    public void disableHD_txt()
    {
	     if(this.Guiscript.enabled == true)
		    this.Guiscript.enabled = false;
    }
    
    /// <summary>
    /// FixedUpdate may run zero or several times in one rendered frame, so on a frame whose count
    /// is a multiple of 30 the collection can run more than once or not at all.
    /// </summary>
    public void FixedUpdate() {
		//implementation of garbage collection at 30 frame interval
		if (Time.frameCount % 30 == 0)
		    System.GC.Collect();
		 
		// Unit direction from target_SF to the look-at object; a dot product above 0.98 with
		// target_SF's forward means the angle is under about 11.5 degrees.
		Vector3 dir1 = (BackComp_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		if (Vector3.Dot(target_SF.transform.forward, dir1) > 0.98f){
			// Once the icon has been touched, facing changes nothing here, so the mask stays
			// excluding layer 26 until a close or home reset.
			if (globalvariables.touchedIcon_backComp == false)
			{
				layerMask_BackComp = 1 << 26 ;	
				BackComp_icon.enabled=true;
				globalvariables.backComp_icon_facing=true;
			}
		}
		else{
			layerMask_BackComp = ~(1 << 26) ;	
			BackComp_icon.enabled=false;
			globalvariables.backComp_icon_facing=false;
		}
		followthisObject_for_BackComp.x = gameObject_BackComp_ToFollow_cube.transform.position.x;
		followthisObject_for_BackComp.y = gameObject_BackComp_ToFollow_cube.transform.position.y;
		followthisObject_for_BackComp.z = gameObject_BackComp_ToFollow_cube.transform.position.z;
		if (Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// While facing, the mask admits only layer 26, so the hit must be a layer-26 collider
			// tagged "three_tag".
			if (Physics.Raycast(ray, out hit, 100, layerMask_BackComp ) && (hit.collider.gameObject.tag == "three_tag"))
			{
				globalvariables.touchedIcon_backComp=true;
				popClicked_BackComp=false;
				// Excluding layer 26 stops a held button from hitting the same icon again on the
				// next tick and restarting the dissolve.
				layerMask_BackComp = ~(1 << 26) ;	
				GetComponent<ScriptIcon_on_DenseDrive>().enabled=false;
				GetComponent<ScriptIcon_on_DenseENC>().enabled=false;	
				GetComponent<ScriptIcon_on_Dense_PowerSource>().enabled=false	;		
				globalvariables.backComp_round_button_clicked=true;
				// Both values were just set above, so this branch is always taken here.
				if(globalvariables.touchedIcon_backComp==true && popClicked_BackComp==false)
				{
					disableSF_txt();
				}			
				StartCoroutine(dissolve_SF());
			}
		}
	}
	
    public IEnumerator dissolve_SF()
    {
    	// The icons vanish at once, while the dissolve and the panel follow after the waits below.
    	BackComp_icon.enabled=false;
    	PS_icon.enabled=false;

		//scale to zero for all three icon
		PS_icon.transform.localScale=new Vector3(0, 0, 0);
		Drive_icon.transform.localScale=new Vector3(0, 0, 0);
		ENCcard_icon.transform.localScale=new Vector3(0, 0, 0);
		
        // 2 seconds after the click the dissolve scripts swap, and 2.5 seconds later, 4.5 in all,
        // the panel flag is set.
        yield return new WaitForSeconds(2);
        globalvariables.hideOtherObject_DenseBackComp=true;
        dissolve_object_DenseTray.enabled=true;
        enable_object_DenseTray.enabled=false;
        yield return new WaitForSeconds(2.5f);
        popClicked_BackComp = true;
        globalvariables.backComp_round_button_clicked=false;
		globalvariables.load_backComp_Object_to_centre= true; //now used to deactivate the object
   	}
   	
   	//individual instance is performed everytime for the animation to shrink
   	public IEnumerator AnimateSliderBox_in()
	{
		   // From 75 it adds 5 per frame while at or below 115, reaching 120 after 9 frames; the
		   // subtraction then leaves it at 115.
		   if (heightValue==75)
		   {
				while (heightValue <= 115) {
				heightValue += 5;
				yield return null ;
				} 
				heightValue -= 5;
			}
	}
   	public IEnumerator AnimateSliderBox_in_new()
	{
		   // From 80 it reaches 120 in 8 frames, with no step back, so it ends at 120.
		   if (heightValue==80)
		   {
				while (heightValue <= 115) {
				heightValue += 5;
				yield return null ;
				} 
			}
	}
	
   	public IEnumerator AnimateSliderBox_out()
	{
		   // From 115 it steps down 5 per frame while the value is above 80, so it ends at 80.
		   if (heightValue==115)
		   {
				while (heightValue > 80) {
				heightValue -= 5;
				yield return null ;
				} 
			}
	}
	
   	public IEnumerator AnimateSliderBox_out_new()
	{
		   if (heightValue==120)
		   {
				// From 120 it also ends at 80, in 8 frames.
				while (heightValue > 80) {
				heightValue -= 5;
				yield return null ;
				} 
			}
	}
	
	/// <summary>
	/// Sets the panel straight to 115, the height AnimateSliderBox_out starts from, with no
	/// animation.
	/// </summary>
	public void Main() {
        heightValue = 115;		
   	}
}
