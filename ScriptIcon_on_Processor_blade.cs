/*
 * Drives the processor-blade hotspot of a 3D model. Each physics step it shows a clickable icon
 * only while a viewpoint transform faces the blade. A mouse press whose ray hits a "processor_tag"
 * collider disables the sibling icon scripts and starts dissolve_SF, which hides the icons, swaps
 * the block module's transparency components and then sets popClicked_processor so OnGUI draws a
 * bottom info panel whose height the slider coroutines animate through heightValue. The panel's
 * close button runs SF_buttonClicked, which undoes the selection: it returns the blade to a
 * position copied each step from a follow cube and re-enables the sibling scripts and icon scales.
 * State is shared with other scripts through the static flags here and fields of globalvariables.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class ScriptIcon_on_Processor_blade : MonoBehaviour {
	public RaycastHit hit_processor;
	public GameObject gameObject2;
	public GameObject gameObject_processor;
	public GameObject gameObject_Blk_Module;
	public GameObject gameObject_processor_ToFollow_cube;
	/// <summary>
	/// Copied from gameObject_processor_ToFollow_cube on every FixedUpdate, so the reset methods
	/// put the blade back where the cube is at that moment.
	/// </summary>
	public Vector3 followthisObject_for_processor;
	// this layer is specially created for raycasting this raycast cannot hit any layer expect this layer 
	private object layerMask_processor;
	public GameObject processor_To_LookAt_object;
	[System.NonSerialized]
	public static  bool  popClicked_processor ;
	[System.NonSerialized]
	public static  bool  popClicked_processor_pushOut ;
	/// <summary>
	/// Only read in Start, as the y of windowRect1_processor.
	/// </summary>
	public int MyBoxDownFinal_SF = (int)(1020.0f);
	public float MyBoxDownFinal_HD = 1020.0f;
	public Texture popTxtBar_SF ;
	public Texture popTxtBG_cross ;
	public Texture popTxtBG ;
	public Texture tex2 ;
	public Renderer processor_icon;
	public Renderer TopFanBoard_icon ;
	public Renderer TopFan_icon ;
	public Renderer cacheFlash_icon ;
	public Rect windowRect1_processor; 
	public GUIStyle cctextstyle_header; 
	public GUIStyle cctextstyle; 
	public GUIStyle Othertextstyle; 
	public GUIContent butforCCtextBox ;
	public GUIStyle butStyleforCCtextBox ;
	public object divide_cross_SF;
	private float increment;
	public float speed = 0.05f ;
	public int count = 1 ;
	/// <summary>
	/// Set by the close button and required by SF_buttonClicked, so the reset only runs on a later
	/// repeat of that RepeatButton.
	/// </summary>
	private bool isClicked ;
	/// <summary>
	/// The coroutines move this in 5 px steps between 80 (collapsed) and 145 or 150 (open).
	/// </summary>
	public int heightValue ;
	public Rect popTxt_SF_closeButton ;
	[System.NonSerialized]
	public static  bool  ccTxtBoxUpDown ;
	/// <summary>
	/// butWidth/butHeight and butWidth1/butHeight1 size two toggle buttons drawn at the same spot;
	/// when one pair is 45x50 the other is 0x0, so only one of the two can be clicked.
	/// </summary>
	public int butWidth = 45  ;
	public int butHeight = 50  ;
	public int butWidth1 ;
	public int butHeight1 ; 
	public Transform Target;
	public Transform ObjectToRotateBack;
	public float RotationSpeed = 0.05f;
	public Quaternion _lookRotation ;
	public Vector3 _direction  ;
	[System.NonSerialized]
	public static  bool  rotation_on ;

	public Transparency_All_blockModule dissolve_object_blkModule;
	public Transparency_All_off_BlockModule enable_object_blkModule;

	public MyGui Guiscript;
	public Transform target_SF;
	public void  Start (){
		gameObject2 = this.gameObject;
		// Centres a 640 px wide box: with Screen.width 1280, x = (1280 - 640) / 2 = 320, stored
		// boxed in divide_cross_SF; integer division drops the half pixel on odd widths.
		int divide_cross_SD = 640;
		int w = Screen.width;
		int x = w - divide_cross_SD;
		divide_cross_SF = x/2;
		// Convert.ToSingle turns the boxed int from divide_cross_SF into the rect's x.
		windowRect1_processor = new Rect ((System.Convert.ToSingle(divide_cross_SF)), ((float)MyBoxDownFinal_SF),((float)Screen.width),180f); 
		cctextstyle_header = new GUIStyle();
		// Both styles load the same font resource and size and differ only in bold versus normal
		// weight.
		Font y = (Font) Resources.Load("tahoma", typeof(Font));
		cctextstyle_header.font = y;
		cctextstyle_header.fontSize = 16;
		cctextstyle_header.alignment = TextAnchor.UpperLeft;
		cctextstyle_header.fontStyle = FontStyle.Bold;
		cctextstyle_header.normal.textColor = Color.white;
		cctextstyle = new GUIStyle();
		Font z = (Font) Resources.Load("tahoma", typeof(Font));
		cctextstyle.font = z;
		cctextstyle.fontSize = 16;
		cctextstyle.alignment = TextAnchor.UpperLeft;
		cctextstyle.fontStyle = FontStyle.Normal;
		cctextstyle.normal.textColor = Color.white;
		
	}
	public void  OnGUI (){
		
		if (popClicked_processor == true)
		{       
			// OnGUI can run several times per frame, so this starts a coroutine on every call;
			// AnimateSliderBox_in does nothing unless heightValue is exactly 75, so those extra
			// coroutines end at once.
			StartCoroutine(AnimateSliderBox_in());		
			// The area's top is Screen.height - heightValue, so heightValue is how many pixels of
			// the 145 px panel show above the screen bottom.
			GUILayout.BeginArea(new Rect(5f,(float)(Screen.height - heightValue),(float)(Screen.width - 10),145f),string.Empty,GUI.skin.window);
			
			GUI.Label (new Rect ((System.Single)(35),(System.Single)(-1),(System.Single)(Screen.width - 10),(System.Single)(115)),"Processor Blades",cctextstyle_header);
			GUI.Label (new Rect ((System.Single)(35),(System.Single)(21),(System.Single)(Screen.width - 10),(System.Single)(115)),"- Dual processor blades with 8 core Xeon  processors on each blade.",cctextstyle);
			GUI.Label (new Rect ((System.Single)(35),(System.Single)(37),(System.Single)(Screen.width - 10),(System.Single)(115)),"- Microprocessor – 8 core Xeon processor.",cctextstyle);
			GUI.Label (new Rect ((System.Single)(35),(System.Single)(53),(System.Single)(Screen.width - 10),(System.Single)(115)),"- Fans – 2 for each blade. ",cctextstyle);
			
			// Zero background alpha leaves only the cross texture visible on the close button;
			// full alpha is restored below before the toggle buttons are drawn.
			Color hiddenColor = GUI.backgroundColor;
			hiddenColor.a = 0;
			GUI.backgroundColor = hiddenColor;
			popTxt_SF_closeButton = new Rect (((System.Single)(-10)),((System.Single)(-10)),((System.Single)(50)),((System.Single)(50)));
			// RepeatButton returns true on each repeat while it is held. isClicked is set after
			// the call, so the first true only arms it, and SF_buttonClicked acts on a following
			// repeat while the left mouse button is still down.
			if(GUI.RepeatButton(popTxt_SF_closeButton,new GUIContent(this.popTxtBG_cross,"Click to close the text")))
			{
				SF_buttonClicked();
				isClicked = true;
			}
			// Draws tex2 as a highlight across the header strip while the pointer is over the
			// close button's rect.
			if(popTxt_SF_closeButton.Contains(Event.current.mousePosition))
				GUI.DrawTexture(new Rect ((System.Single)(35),(System.Single)(0),(System.Single)(350),(System.Single)(28)),tex2,ScaleMode.StretchToFill,true,10.0f);
			Color shownColor = GUI.backgroundColor;
			shownColor.a = 1;
			GUI.backgroundColor = shownColor;
			// Collapse button. AnimateSliderBox_out only runs from 145 and
			// AnimateSliderBox_out_new only from 150, so either open height slides down to 80.
			// Swapping the size pairs then makes the expand button the clickable one.
			if(GUI.RepeatButton(new Rect((float)(Screen.width - 50),-5f,(float)(butWidth),(float)(butHeight)),butforCCtextBox,butStyleforCCtextBox))
			{	
				StartCoroutine(AnimateSliderBox_out());
				if(heightValue == 150)
					StartCoroutine(AnimateSliderBox_out_new());
				butWidth = 0;
				butHeight = 0 ;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50),-5f,(float)(butWidth),(float)(butHeight)),butforCCtextBox,butStyleforCCtextBox);
				butWidth1 = 45;
				butHeight1 = 50 ;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50),-5f,(float)(butWidth1),(float)(butHeight1)),butforCCtextBox,butStyleforCCtextBox);
			}
			// Expand button, zero-sized until collapse is pressed. AnimateSliderBox_in_new starts
			// only from 80 and ends at 150, which is why the collapse path also handles 150.
			if(GUI.RepeatButton(new Rect((float)(Screen.width - 50),-5f,(float)(butWidth1),(float)(butHeight1)),butforCCtextBox,butStyleforCCtextBox))
			{
				StartCoroutine(AnimateSliderBox_in_new());
				
				butWidth = 45;
				butHeight = 50 ;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50),-5f,(float)(butWidth),(float)(butHeight)),butforCCtextBox,butStyleforCCtextBox);
				butWidth1 = 0;
				butHeight1 = 0 ;
				GUI.RepeatButton(new Rect((float)(Screen.width - 50),-5f,(float)(butWidth1),(float)(butHeight1)),butforCCtextBox,butStyleforCCtextBox);
			}
			GUILayout.EndArea();
			
		}
	}
	/// <summary>
	/// Reverses what a processor hit set up. It hides the panel, raises pushOut for other scripts,
	/// swaps the transparency components back, moves the blade to the follow cube, re-allows hits
	/// on layer 9 and re-enables sibling scripts, including comboBox_touchscreen_new. It then
	/// restores the camera field of view, the block rotation and the icon scales.
	/// </summary>
	public void  SF_buttonClicked (){
		if (isClicked && Input.GetMouseButton(0))
		{
			if (popClicked_processor == true)
			{
				popClicked_processor = false;
				popClicked_processor_pushOut = true;
			}
			globalvariables.hideOtherObject_processorBlade = false;
			dissolve_object_blkModule.enabled = false;
			enable_object_blkModule.enabled = true;
			globalvariables.load_processor_Object_to_centre = false;
			gameObject_processor.transform.position = followthisObject_for_processor;
			// 1<<9 selects layer 9 only, the same mask the facing branch of FixedUpdate uses.
			layerMask_processor = 1<<9; 
			globalvariables.touchedIcon_processor = false;
			((scriptIcon_on_ONE)this.GetComponent(typeof(scriptIcon_on_ONE))).enabled = true;
			((ScriptIcon_on_TopFanBoard)this.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).enabled = true;
			((ScriptIcon_on_FOUR)this.GetComponent(typeof(ScriptIcon_on_FOUR))).enabled = true;
			((scriptIcon_on_THREE)this.GetComponent(typeof(scriptIcon_on_THREE))).enabled = true;
			((scriptIcon_on_TWO)this.GetComponent(typeof(scriptIcon_on_TWO))).enabled = true;
			((scriptIcon_on_powerUnit)this.GetComponent(typeof(scriptIcon_on_powerUnit))).enabled = true;
			((ScriptIcon_on_belowPS)this.GetComponent(typeof(ScriptIcon_on_belowPS))).enabled = true;
			((ScriptIcon_on_TopFan)this.GetComponent(typeof(ScriptIcon_on_TopFan))).enabled = true;
			((ScriptIcon_on_cacheFlashBackup)this.GetComponent(typeof(ScriptIcon_on_cacheFlashBackup))).enabled = true;
			((comboBox_touchscreen_new)this.GetComponent(typeof(comboBox_touchscreen_new))).enabled = true;
			
			isClicked = false;
			this.camera.fieldOfView = 8f;
			
			gameObject_Blk_Module.transform.rotation = Quaternion.Euler(0f,180f,0f);
			
			TopFanBoard_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
			TopFan_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
			cacheFlash_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		}
	}
	/// <summary>
	/// Same reset as SF_buttonClicked, but without the isClicked and mouse check and without
	/// changing the camera field of view or the block rotation.
	/// </summary>
	public void  home_buttonClicked (){
		if (popClicked_processor == true)
		{
			popClicked_processor = false;
			popClicked_processor_pushOut = true;
		}
		globalvariables.hideOtherObject_processorBlade = false;
		dissolve_object_blkModule.enabled = false;
		enable_object_blkModule.enabled = true;
		gameObject_processor.transform.position = followthisObject_for_processor;
		
		layerMask_processor = 1<<9; 
		globalvariables.touchedIcon_processor = false;
		((scriptIcon_on_ONE)this.GetComponent(typeof(scriptIcon_on_ONE))).enabled = true;
		((ScriptIcon_on_TopFanBoard)this.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).enabled = true;
		((ScriptIcon_on_FOUR)this.GetComponent(typeof(ScriptIcon_on_FOUR))).enabled = true;
		((scriptIcon_on_THREE)this.GetComponent(typeof(scriptIcon_on_THREE))).enabled = true;
		((scriptIcon_on_TWO)this.GetComponent(typeof(scriptIcon_on_TWO))).enabled = true;
		((scriptIcon_on_powerUnit)this.GetComponent(typeof(scriptIcon_on_powerUnit))).enabled = true;
		((ScriptIcon_on_belowPS)this.GetComponent(typeof(ScriptIcon_on_belowPS))).enabled = true;
		((ScriptIcon_on_TopFan)this.GetComponent(typeof(ScriptIcon_on_TopFan))).enabled = true;
		((ScriptIcon_on_cacheFlashBackup)this.GetComponent(typeof(ScriptIcon_on_cacheFlashBackup))).enabled = true;
		((comboBox_touchscreen_new)this.GetComponent(typeof(comboBox_touchscreen_new))).enabled = true;
		globalvariables.load_processor_Object_to_centre = false;
		
		TopFanBoard_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		TopFan_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		cacheFlash_icon.transform.localScale = new Vector3(0.013f, 0.013f, 0.013f);
		
	}
	/// <summary>
	/// The SF and HD variants are identical; each only switches the MyGui component on, and the
	/// disable pair switches it off.
	/// </summary>
	public void  enableSF_txt (){
		if (Guiscript.enabled == false){Guiscript.enabled = true;}
	}
	public void  enableHD_txt (){
		if (Guiscript.enabled == false){Guiscript.enabled = true;}
	}
	public void  disableSF_txt (){
		if (Guiscript.enabled == true){Guiscript.enabled = false;}
	}
	public void  disableHD_txt (){
		if (Guiscript.enabled == true){Guiscript.enabled = false;}
	}
	public void  FixedUpdate (){
		// Unit vector from target_SF toward the look-at object. A dot product with
		// target_SF.forward above 0.98 means they are within about 11.5 degrees (acos 0.98).
		Vector3  direction  = (processor_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		if  ((Vector3.Dot (target_SF.transform.forward, direction) > 0.98f ))
		{
			// While a processor selection is active, the facing branch leaves the mask and the
			// icon as they are.
			if (globalvariables.touchedIcon_processor == false )
			{
				layerMask_processor = 1 << 9;
				processor_icon.enabled = true ;
				globalvariables.Processor_icon_facing = true ;
			}
			
			
		}
		else 
		{
			// ~(1 << 9) is every layer except 9, so rays skip the icon layer while the icon is
			// hidden.
			layerMask_processor = ~(1 << 9) ;
			processor_icon.enabled = false ;
			globalvariables.Processor_icon_facing = false ;
			
			
		}
		// Recorded every step so the reset methods can snap gameObject_processor back to the cube.
		followthisObject_for_processor.x = gameObject_processor_ToFollow_cube.transform.position.x;
		followthisObject_for_processor.y = gameObject_processor_ToFollow_cube.transform.position.y;
		followthisObject_for_processor.z = gameObject_processor_ToFollow_cube.transform.position.z;
		
		
		Ray  ray ;
		if(Input.GetMouseButton(0))
		{
			
			ray = Camera.main.ScreenPointToRay ((Vector3)Input.mousePosition);
			
			// (int) unboxes the stored mask; 100 is the ray length in world units.
			if (Physics.Raycast (ray, out hit_processor, 100f,(int)(layerMask_processor))) 
			{
				if ( hit_processor.collider.gameObject.tag == "processor_tag")
				{
					globalvariables.touchedIcon_processor = true;
					popClicked_processor = false;
					// Takes layer 9 out of the mask at once, before the next step recomputes it
					// from the facing test.
					layerMask_processor = ~(1 << 9) ;
					((scriptIcon_on_ONE)this.GetComponent(typeof(scriptIcon_on_ONE))).enabled = false;
					((ScriptIcon_on_TopFanBoard)this.GetComponent(typeof(ScriptIcon_on_TopFanBoard))).enabled = false;
					((ScriptIcon_on_FOUR)this.GetComponent(typeof(ScriptIcon_on_FOUR))).enabled = false;
					((scriptIcon_on_THREE)this.GetComponent(typeof(scriptIcon_on_THREE))).enabled = false;
					((scriptIcon_on_TWO)this.GetComponent(typeof(scriptIcon_on_TWO))).enabled = false;
					((scriptIcon_on_powerUnit)this.GetComponent(typeof(scriptIcon_on_powerUnit))).enabled = false;
					((ScriptIcon_on_belowPS)this.GetComponent(typeof(ScriptIcon_on_belowPS))).enabled = false;
					((ScriptIcon_on_TopFan)this.GetComponent(typeof(ScriptIcon_on_TopFan))).enabled = false;
					((ScriptIcon_on_cacheFlashBackup)this.GetComponent(typeof(ScriptIcon_on_cacheFlashBackup))).enabled = false;
					// Stays true during the dissolve; dissolve_SF clears it once the panel is
					// shown.
					globalvariables.processor_round_button_clicked = true;
					if( globalvariables.touchedIcon_processor == true  && popClicked_processor == false)
						disableSF_txt();
					StartCoroutine(dissolve_SF());
				}
			}
		}
	}
	
	/// <summary>
	/// Timed hand-off. The icons vanish at once through zero scale; after 2 s the block module
	/// switches to its dissolve component; after another 2.5 s (4.5 s in all) the panel appears and
	/// the blade is flagged to move to the centre.
	/// </summary>
	public IEnumerator  dissolve_SF (){
		processor_icon.enabled = false;
		TopFanBoard_icon.enabled = false;
		TopFanBoard_icon.transform.localScale = Vector3.zero;
		TopFan_icon.transform.localScale = Vector3.zero;
		cacheFlash_icon.transform.localScale = Vector3.zero;
		yield return new WaitForSeconds (2f);
		globalvariables.hideOtherObject_processorBlade = true;
		dissolve_object_blkModule.enabled = true;
		enable_object_blkModule.enabled = false;
		yield return new WaitForSeconds (2.5f);
		popClicked_processor = true;
		globalvariables.processor_round_button_clicked = false;
		globalvariables.load_processor_Object_to_centre = true;
		
	}
	
	/// <summary>
	/// Starting from 75 it rises 5 px per frame: it reaches 150 after 15 frames, leaves the loop
	/// because 150 &gt; 145, then steps back to end at 145.
	/// </summary>
	public IEnumerator  AnimateSliderBox_in (){
		if (heightValue == 75)
		{
			while (heightValue <= 145)
			{
				heightValue += 5;
				yield return null;
			}
			heightValue -= 5;
		}
	}
	/// <summary>
	/// Starting from 80 it reaches 150 after 14 frames with no step back, so the panel ends at 150.
	/// </summary>
	public IEnumerator  AnimateSliderBox_in_new (){
		if (heightValue == 80)
		{
			while (heightValue <= 145)
			{
				heightValue += 5;
				yield return null;
			}
		}
	}
	/// <summary>
	/// Starting from 145 it falls 5 px per frame and stops at 80 after 13 frames.
	/// </summary>
	public IEnumerator  AnimateSliderBox_out (){
		if (heightValue == 145)
		{
			while (heightValue > 80)
			{
				heightValue -= 5;
				yield return null;
			}
		}
	}
	/// <summary>
	/// Starting from 150 it falls to 80 in 14 frames, covering the height left by
	/// AnimateSliderBox_in_new.
	/// </summary>
	public IEnumerator  AnimateSliderBox_out_new (){
		if (heightValue == 150)
		{
			while (heightValue > 80)
			{
				heightValue -= 5;
				yield return null;
			}
		}
	}
	public void  Main (){
		// 145 is the open height that AnimateSliderBox_out requires before it will collapse the
		// panel.
		heightValue = 145;
	}
}
