/*
 * Drives one tappable 3D icon and the text window that goes with it. FixedUpdate shows the icon
 * only while target_SF faces SF_To_LookAt_object, and it copies the follow cube's position. It
 * also raycasts the first touch: a hit on a "sphereSF" object hides scene renderers through
 * dissolve_SF, moves gameObject_SF onto gameObject_DF, narrows the camera and disables the
 * scriptOnIcon_HD component. That same hit sets the static popClicked_SF, which OnGUI reads to
 * clamp the window either below the screen or onto its bottom edge. The window's close button
 * undoes these steps and re-enables the other components.
 */
using UnityEngine;
using System.Collections;
using System;
 [Serializable]
 public class scriptOnIcon : MonoBehaviour {
	 
	
	
	 /// <summary>
	 /// Filled by Physics.Raycast in FixedUpdate; only the collider's tag is read.
	 /// </summary>
	 public RaycastHit hit;
	public  GameObject gameObject2;
	 public  GameObject gameObject_HD;
	 public  GameObject gameObject_SF;
	 public  GameObject gameObject_DF;
	 public  GameObject gameObject_SF_ToFollow_cube;
	 public  GameObject gameObject_HD_ToFollow_cube;

	 public Vector3 followthisObject_for_HD;
	 /// <summary>
	 /// Snapshot of the follow cube's position, refreshed every FixedUpdate. The close button uses
	 /// it to put gameObject_SF back after a touch moved it.
	 /// </summary>
	 public Vector3 followthisObject_for_SF;
	 /// <summary>
	 /// Holds a boxed int that is cast back with (int) before each raycast. 16384 and -16385 are
	 /// bitwise complements, so the mask switches between hitting only that bit's layer and hitting
	 /// every other layer.
	 /// </summary>
	 private  object layerMask;
	 public  GameObject SF_To_LookAt_object;
	 
	 /// <summary>
	 /// Static and shared by every instance of this class. It is separate from
	 /// scriptOnIcon_HD.popClicked_SF despite the same name. When true, OnGUI lets the window sit
	 /// on screen; when false, OnGUI pins it below the bottom edge.
	 /// </summary>
	 public  static  bool popClicked_SF;
	 public  static  bool popClicked_HD;
	 public  int MyBoxDownFinal_SF=1020;
	 public  float MyBoxDownFinal_HD=1020;

	 public  Texture popTxtBar_SF;
	 public  Texture popTxtBG_cross;
	 public  Texture popTxtBG;
	 public  Texture popTxtBG_HD;
	
	 public  Renderer renderer1;
	 public  Renderer renderer2;
	 public  Renderer renderer3;
	 public  Renderer renderer4;
	 public  Renderer renderer5;
	 public  Renderer renderer6;
	 public  Renderer renderer7;
	 public  Renderer renderer8;
	 public  Renderer HD_icon;
	 public  Renderer SF_icon;
	 public  Renderer renderer10;
	 public  Renderer renderer11;
	 public  Renderer renderer23;
	 public  Renderer renderer24;
	 /// <summary>
	 /// Position and size of the pop-up window. OnGUI re-clamps it every GUI event.
	 /// </summary>
	 public  Rect windowRect1 ;
	 public  GUIStyle cctextstyle;
	 /// <summary>
	 /// Boxed int, the half of the free width left beside popTxtBG.
	 /// </summary>
	 public object divide_cross_SF;
	public MyGui Guiscript;
	
	public Transform target_SF;
	
	public void Start () 
	{
		
		gameObject2 = this.gameObject;
		var asy =popTxtBG.width;
		int w = Screen.width;
		int x = w - asy;
		
		// Integer division, e.g. Screen.width 1024 and texture width 200 give x 824 and a left
		// edge of 412. OnGUI's x clamp later replaces this value.
		divide_cross_SF = x/2;
		windowRect1 = new Rect((float)(int) divide_cross_SF, (float) MyBoxDownFinal_SF, (float) Screen.width, 150);
	}

		public void OnGUI()
		{	int a = 0;
			// Setting alpha to 0 before GUI.Window makes the window's own background transparent.
			// The alpha is set back to 1 afterwards, not to its earlier value.
			var w = GUI.backgroundColor;
			w.a = a;
			GUI.backgroundColor = w;
	
	 		windowRect1 = GUI.Window(0, windowRect1,DoMyWindow, "");
        	// Min and max are equal, so x is fixed at Screen.width minus the width. With the
        	// Screen.width width set in Start this is 0, and dragging cannot move the window
        	// sideways.
        	windowRect1.x = Mathf.Clamp(windowRect1.x, Screen.width- windowRect1.width, Screen.width- windowRect1.width);
			
				// The window is 150 high. On a 1080 screen, the closed window is held at y 1230,
				// fully off screen. When open, y may range from 930 to 1025.
				if (popClicked_SF == false)
				windowRect1.y = Mathf.Clamp(windowRect1.y, Screen.height + 300 - windowRect1.height, Screen.height + 300 - windowRect1.height);
				else windowRect1.y = Mathf.Clamp(windowRect1.y, Screen.height  - windowRect1.height,Screen.height + 95 - windowRect1.height);
		
				int a1 = 1;
				var w1 = GUI.backgroundColor;
				w1.a = a1;
				GUI.backgroundColor = w1;
			
			
			}
		
public void DoMyWindow(int windowID) 
	{
			
		
			GUILayout.BeginArea(new Rect(5, 30, Screen.width-10, 145),"SF Controller",GUI.skin.window);
			GUI.Label(new Rect(5, 20, Screen.width-10, 145),"Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industry's standard dummy text ever since the 1500s, when an unknown printer took a galley of type and scrambled it to make a type specimen book. Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industry's standard dummy text ever since the 1500s, when an unknown printer took a galley of type and scrambled it to make a type specimen book. ",cctextstyle);
			GUILayout.EndArea();
	
			var lopi = new Rect(Screen.width - popTxtBG_cross.width, 0, popTxtBG_cross.width, popTxtBG_cross.height);
			// RepeatButton returns true on every GUI event while it is held, so this block can run
			// several times during one press. Every step in it is repeat-safe.
			if(GUI.RepeatButton(lopi, new GUIContent(popTxtBG_cross,"Click to close the text")))
				{
		
					if (popClicked_SF)
					popClicked_SF = false;
			
					renderer1.enabled=true;
					renderer2.enabled=true;
					renderer3.enabled=true;
					renderer4.enabled=true;
					renderer5.enabled=true;
					renderer6.enabled=true;
					renderer7.enabled=true;
					renderer8.enabled=true;
					renderer10.enabled=true;
					renderer11.enabled=true;
					renderer23.enabled=true;
					renderer24.enabled=true;
			
			
					// The three per-axis assignments together set the full position to the stored
					// follow-cube point.
					var SF_icon_x_pos = followthisObject_for_SF.x;
					gameObject_SF.transform.position = new Vector3(SF_icon_x_pos, gameObject_SF.transform.position.y, gameObject_SF.transform.position.z);
					var SF_icon_y_pos = followthisObject_for_SF.y;
					gameObject_SF.transform.position = new Vector3(gameObject_SF.transform.position.x, SF_icon_y_pos, gameObject_SF.transform.position.z);
					var SF_icon_z_pos = followthisObject_for_SF.z;
					gameObject_SF.transform.position = new Vector3(gameObject_SF.transform.position.x, gameObject_SF.transform.position.y, SF_icon_z_pos);
					// Restores the mask to the single-bit value, so the icon can be hit again.
					layerMask=16384;
					this.camera.fieldOfView=15;
					globalvariables.touchedIcon_SF=false;
					(GetComponent(typeof(scriptOnIcon_HD)) as MonoBehaviour).enabled=true;
					(GetComponent(typeof(comboBox_touchscreen_new)) as MonoBehaviour).enabled=true;
				}
 			
		// Makes the whole window draggable, but OnGUI's clamps limit where it can end up.
		GUI.DragWindow();
	
}

	
	public void enableSF_txt()
  		{
 
     		// The SF and HD enable and disable pairs have identical bodies; both only toggle the
     		// shared Guiscript component.
     		if(Guiscript.enabled==false)
	 		Guiscript.enabled=true;
  		}
		
		
	
	public void enableHD_txt()
  		{
	
     			if(Guiscript.enabled==false)
	 			Guiscript.enabled=true;
  		}
		
		
	public void disableSF_txt()
  		{
  		
     		if(Guiscript.enabled)
	 		Guiscript.enabled=false;
  		}
		
		
		
	public void disableHD_txt()
  		{
		
			if(Guiscript.enabled)
	 		Guiscript.enabled=false;
  		}
		
	
		
	public void FixedUpdate()
		{
 
			
						// Forces a garbage collection whenever Time.frameCount is a multiple of
						// 30.
						if (Time.frameCount%30 == 0)
						GC.Collect();
			
			Vector3 posDelta_SF = (SF_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
			// Both vectors are unit length, so the dot product is the cosine of the angle between
			// target_SF's forward and the direction to the look-at object.
			float dotProd_SF = Vector3.Dot(target_SF.transform.forward, posDelta_SF);
		
			// Above 0.98 means within about 11.5 degrees. The icon is shown only while the icon
			// has not been touched yet; once touched, the mask and icon are left as they are.
			if (!(dotProd_SF <= 0.98f)) 
			{
				if(globalvariables.touchedIcon_SF==false)
				{
		
					layerMask=16384;
					
					
					
					SF_icon.enabled=true;
				}
			
			}
			
			
	    	else
	    	{
			
				// Off-axis, the icon is hidden and the complement mask keeps the raycast away from
				// its layer.
				layerMask=-16385;
				SF_icon.enabled=false;



	    	}
			
		
				followthisObject_for_SF.x = gameObject_SF_ToFollow_cube.transform.position.x;
				followthisObject_for_SF.y = gameObject_SF_ToFollow_cube.transform.position.y;
				followthisObject_for_SF.z = gameObject_SF_ToFollow_cube.transform.position.z;
		
		
				// Runs on every fixed step while any finger is down, using only the first touch.
				// The ray is limited to 100 units.
				if (Input.touchCount > 0) {
		
		
					var headCollider = Input.GetTouch(0);
			
					Ray ray = Camera.main.ScreenPointToRay(headCollider.position);
		
		
		if (Physics.Raycast (ray, out hit, 100,(int)layerMask))
			{
			
 					if(hit.collider.gameObject.tag == "sphereSF")
			{
					 
					globalvariables.touchedIcon_SF=true;
			
				
					popClicked_SF =false;
					// Switching to the complement mask takes the tapped sphere's layer out of
					// later raycasts until the close button restores it.
					layerMask= -16385;
					(GetComponent(typeof(scriptOnIcon_HD)) as MonoBehaviour).enabled=false;
					
					this.camera.fieldOfView=10;
			
					
					var SF_icon_x_pos = gameObject_DF.transform.position.x;
					gameObject_SF.transform.position = new Vector3(SF_icon_x_pos, gameObject_SF.transform.position.y, gameObject_SF.transform.position.z);
					var SF_icon_y_pos = gameObject_DF.transform.position.y;
					gameObject_SF.transform.position = new Vector3(gameObject_SF.transform.position.x, SF_icon_y_pos, gameObject_SF.transform.position.z);
					var SF_icon_z_pos = gameObject_DF.transform.position.z;
					gameObject_SF.transform.position = new Vector3(gameObject_SF.transform.position.x, gameObject_SF.transform.position.y, SF_icon_z_pos);
					
					
					
					// This always holds here, because both flags were set just above. The window
					// is therefore raised on every hit, and the Guiscript overlay is turned off.
					if (globalvariables.touchedIcon_SF && popClicked_SF == false)
					{
						disableSF_txt();
	 					popClicked_SF = true;
					
					
					}
					dissolve_SF();
			}
		
			
			
		}
		
		
		

	}
	
		
		}
		
		
		
	public void dissolve_SF()
  		{
			
				
				
				// Hides the SF icon and renderers 1 to 8, 23 and 24, but turns on renderers 10 and
				// 11.
				SF_icon.enabled=false;
				renderer1.enabled=false;
				renderer2.enabled=false;
				renderer3.enabled=false;
				renderer4.enabled=false;
				renderer5.enabled=false;
				renderer6.enabled=false;
				renderer7.enabled=false;
				renderer8.enabled=false;
				renderer10.enabled=true;
				renderer11.enabled=true;
				
				
				renderer23.enabled=false;
				renderer24.enabled=false;
		
		
  		}
	
	public  IEnumerator AnimateSliderBox_in()
		{
		
			// Runs only if y is exactly 842. It then steps up the screen by 5 per frame: 842
			// reaches 742 after 20 frames. popClicked_SF is set even when no animation ran.
			if(windowRect1.y ==842)
				while(windowRect1.y > 742) {
					windowRect1.y = windowRect1.y-5;
					yield return null;
				}
			popClicked_SF = true;
		}
		
	public  IEnumerator AnimateSliderBox_out()
		{
		
			// Mirror of the slide-in: it starts only at exactly 742 and reaches 842 in 20 frames,
			// then clears popClicked_SF.
			if(windowRect1.y ==742)
				while(windowRect1.y < 842) {
					windowRect1.y = windowRect1.y+5;
					yield return null;
				}
			popClicked_SF = false;
		}
			
	 public void Main () {}
}
