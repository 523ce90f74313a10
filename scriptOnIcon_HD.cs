/*
 * Does for the hard-drive icon what scriptOnIcon does for the SF icon. It uses its own static
 * popClicked_HD, globalvariables.touchedIcon_HD, the "sphereHD" tag and a layer mask built around
 * 8192. In FixedUpdate, the icon shows only while target_HD faces HD_To_LookAt_object; a touch hit
 * moves gameObject_HD to gameObject_DF, hides renderers through dissolve_HD, disables the
 * scriptOnIcon component and raises the window. OnGUI clamps the window to off screen or on screen
 * from popClicked_HD. The close cross restores the renderers, the position, the mask, the field of
 * view and the disabled components.
 */
using UnityEngine;
using System.Collections;
using System;
 
[Serializable]
public class scriptOnIcon_HD : MonoBehaviour {
	
	
	
	/// <summary>
	/// Filled by the touch raycast in FixedUpdate.
	/// </summary>
	public RaycastHit hit_HD;
	public  GameObject gameObject1;
	public  GameObject gameObject_HD;
	public  GameObject gameObject_SF;
	public  GameObject gameObject_DF;
	public  GameObject gameObject_SF_ToFollow_cube;
	public  GameObject gameObject_HD_ToFollow_cube;
	/// <summary>
	/// Refreshed each FixedUpdate from gameObject_HD_ToFollow_cube. The close button uses it to
	/// return gameObject_HD to that point.
	/// </summary>
	public Vector3 followthisObject_for_HD;
	public Vector3 followthisObject_for_SF;
	/// <summary>
	/// Boxed int cast back to int for Physics.Raycast. 8192 and -8193 are bitwise complements, so
	/// the mask either selects one layer bit or every other bit.
	/// </summary>
	private object layerMask_HD;
	public  GameObject HD_To_LookAt_object;
	/// <summary>
	/// Static fields belong to this class alone, so they are distinct from scriptOnIcon's fields of
	/// the same name. Only popClicked_HD is read here.
	/// </summary>
	public  static  bool popClicked_SF;
	public  static  bool popClicked_HD;
	 public  float MyBoxDownFinal =1020;
	/// <summary>
	/// Starting y of the window, read once in Start. The slider coroutines move it between 1020 and
	/// 875.
	/// </summary>
	public  int MyBoxDownFinal_HD =1020;
	
	public  Texture popTxtBar;
	public  Texture popTxtBG_HD_cross;
	 public  Texture popTxtBG_HD;
	
	
	//MY 3D PROPERTIES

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
	
	
	
 	// Message box
    public  Rect windowRect2 ;
	 public  GUIStyle cctextstyle_HD;
	 public  Vector2 scrollPosition;

	
	public MyGui Guiscript;
	
	public Transform target_HD;
	
	 
	
	
    public scriptOnIcon_HD()
	 {
	 	// Field initialisation for the component instance, done before Unity calls Start.
	 	scrollPosition = Vector2.zero;
		
		
		
	 }
	
	public void Start () 
	{
		
		gameObject1 = this.gameObject;
		var bsx = popTxtBG_HD.width;
		int w = Screen.width;
		var hk = w - bsx;
		
		// Integer halving of the width left beside the texture, e.g. 1280 minus 280 gives 500.
		// OnGUI's x clamp replaces it on the first GUI pass.
		var divide_cross = hk/2;
		windowRect2 = new Rect((float) divide_cross, (float) MyBoxDownFinal_HD, (float) Screen.width, 150);
		
	}
	
	
	public void OnGUI()
		{
			int a = 0;
			// A zero alpha while GUI.Window runs hides the window frame; alpha is then forced back
			// to 1.
			var w = GUI.backgroundColor;
			w.a = a;
		
			GUI.backgroundColor = w;
	
	 		windowRect2 = GUI.Window(0, windowRect2,DoMyWindow, "");
        	// Equal bounds pin x to Screen.width minus the width, which is 0 here because Start
        	// sets the width to Screen.width.
        	windowRect2.x = Mathf.Clamp(windowRect2.x, Screen.width- windowRect2.width, Screen.width- windowRect2.width);
			
				// Height 150: when closed, y is pinned at Screen.height plus 150, below the
				// screen. When open, on a 768 screen y may be 618 to 713.
				if (popClicked_HD == false)
				windowRect2.y = Mathf.Clamp(windowRect2.y, Screen.height + 300 - windowRect2.height, Screen.height + 300 - windowRect2.height);
				else windowRect2.y = Mathf.Clamp(windowRect2.y, Screen.height  - windowRect2.height,Screen.height + 95 - windowRect2.height);
		
				int a1 = 1;
				var w1 = GUI.backgroundColor;
				w1.a = a1;
				GUI.backgroundColor = w1;
			}
		
	
	public void DoMyWindow(int windowID) {
			
		
				 
			GUILayout.BeginArea(new Rect(5, 30, Screen.width-10, 145),"2.5 Hard Drive",GUI.skin.window);
			GUI.Label(new Rect(5, 20, Screen.width-10, 145),"Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industry's standard dummy text ever since the 1500s, when an unknown printer took a galley of type and scrambled it to make a type specimen book. Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industry's standard dummy text ever since the 1500s, when an unknown printer took a galley of type and scrambled it to make a type specimen book. ",cctextstyle_HD);
			GUILayout.EndArea();
	
			var lopi = new Rect(Screen.width - popTxtBG_HD_cross.width, 0, popTxtBG_HD_cross.width, popTxtBG_HD_cross.height);
			// RepeatButton fires on each GUI event while it is held, so everything inside runs
			// repeatedly during one press. Each assignment gives the same end state.
			if(GUI.RepeatButton(lopi, new GUIContent(popTxtBG_HD_cross,"Click to close the text")))
				{
					
						
					if (popClicked_HD)
					popClicked_HD = false;
			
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
			
					var HD_icon_x_pos = followthisObject_for_HD.x;
					gameObject_HD.transform.position = new Vector3(HD_icon_x_pos, gameObject_HD.transform.position.y, gameObject_HD.transform.position.z);
					var HD_icon_y_pos = followthisObject_for_HD.y;
					gameObject_HD.transform.position = new Vector3(gameObject_HD.transform.position.x, HD_icon_y_pos, gameObject_HD.transform.position.z);
					var HD_icon_z_pos = followthisObject_for_HD.z;
					gameObject_HD.transform.position = new Vector3(gameObject_HD.transform.position.x, gameObject_HD.transform.position.y, HD_icon_z_pos);
					// Restores the single-bit mask so the HD sphere can be raycast again, and the
					// icon can reappear when the facing check passes.
					layerMask_HD=8192;
			
					globalvariables.touchedIcon_HD=false;
					this.camera.fieldOfView=15;
					(GetComponent(typeof(scriptOnIcon)) as MonoBehaviour).enabled=true;
					(GetComponent(typeof(comboBox_touchscreen_new)) as MonoBehaviour).enabled=true;
				}
			
 			
		// Allows dragging, though OnGUI's clamps override the result on the next pass.
		GUI.DragWindow();
	
	}

	
	
	public void enableSF_txt()
  		{
 
     		if(Guiscript.enabled==false)
	 		Guiscript.enabled=true;
  		}
		
		
	
	public void enableHD_txt()
  		{
	
     			// All four toggles here only switch the shared Guiscript component; the SF and HD
     			// names behave the same.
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
			// A full garbage collection on frames whose count divides by 30.
			if (Time.frameCount%30 == 0)
			GC.Collect();
			
			Vector3 posDelta = (HD_To_LookAt_object.transform.position - target_HD.transform.position).normalized;
			// This is the cosine of the angle between target_HD's forward and the direction to
			// HD_To_LookAt_object, because both vectors are normalised.
			float dotProd_HD = Vector3.Dot(target_HD.transform.forward, posDelta);
		
		
			// A cosine above 0.98, under about 11.5 degrees, shows the icon. It does so only while
			// the icon has not been touched since the last close.
			if (!(dotProd_HD <= 0.98f)) 
			{
				if(globalvariables.touchedIcon_HD==false)
				{
		
					layerMask_HD=8192;
					
				
					HD_icon.enabled=true;
				}
			
			}
			
			
	    	else
	    	{
				// Hides the icon and excludes its layer from raycasts while the target looks away.
				layerMask_HD=-8193;
				
				HD_icon.enabled=false;
	    	}
		
				followthisObject_for_HD.x = gameObject_HD_ToFollow_cube.transform.position.x;
				followthisObject_for_HD.y = gameObject_HD_ToFollow_cube.transform.position.y;
				followthisObject_for_HD.z = gameObject_HD_ToFollow_cube.transform.position.z;
		
		
				// Requires both mouse button 0 and at least one touch; the ray comes from the
				// first touch over a range of 100.
				if (Input.GetMouseButton(0) && Input.touchCount > 0) {
					
					
					var headCollider_HD = Input.GetTouch(0);
					
					Ray ray_HD = Camera.main.ScreenPointToRay(Input.touches[0].position);
		
		
		if (Physics.Raycast (ray_HD, out hit_HD, 100,(int)layerMask_HD))
			{
			
 					if(hit_HD.collider.gameObject.tag == "sphereHD")
					{
					 
						globalvariables.touchedIcon_HD=true;
			
						popClicked_HD =false;
						// The complement mask keeps later taps from hitting the HD sphere until
						// the close button sets 8192 again.
						layerMask_HD= -8193;
						(GetComponent(typeof(scriptOnIcon)) as MonoBehaviour).enabled=false;
						
						this.camera.fieldOfView=10;

						var HD_icon_x_pos = gameObject_DF.transform.position.x;
						gameObject_HD.transform.position = new Vector3(HD_icon_x_pos, gameObject_HD.transform.position.y, gameObject_HD.transform.position.z);
						var HD_icon_y_pos = gameObject_DF.transform.position.y;
						gameObject_HD.transform.position = new Vector3(gameObject_HD.transform.position.x, HD_icon_y_pos, gameObject_HD.transform.position.z);
						var HD_icon_z_pos = gameObject_DF.transform.position.z;
						gameObject_HD.transform.position = new Vector3(gameObject_HD.transform.position.x, gameObject_HD.transform.position.y, HD_icon_z_pos);
					
					// Always true here, because popClicked_HD was cleared above. Every hit
					// therefore turns off Guiscript and raises the window.
					if ( popClicked_HD == false)
					{
						
						disableSF_txt();
						popClicked_HD = true;
					
					
					}

					dissolve_HD();
			}
		}
		
	}
		
	}
		
	public void dissolve_HD()
  		{
			
				// Hides the HD icon and renderers 1 to 11, and shows renderers 23 and 24.
				HD_icon.enabled=false;
				renderer1.enabled=false;
				renderer2.enabled=false;
				renderer3.enabled=false;
				renderer4.enabled=false;
				renderer5.enabled=false;
				renderer6.enabled=false;
				renderer7.enabled=false;
				renderer8.enabled=false;
				renderer10.enabled=false;
				renderer11.enabled=false;
				
				
				renderer23.enabled=true;
				renderer24.enabled=true;
		
		
  		}
		
		
	public  IEnumerator AnimateSliderBox_in_HD()
		{
		
			int asd=0;
		
			// The outer loop runs its body exactly once. Starting from exactly 1020, the field
			// drops by 5 per frame to 875 in 29 frames, and popClicked_HD is then set.
			while ((asd < 1))
			{
				if(MyBoxDownFinal_HD ==1020)
					while(MyBoxDownFinal_HD > 875) {		
						MyBoxDownFinal_HD= (int) (MyBoxDownFinal_HD-5);
						yield return null;
					}			
				popClicked_HD = true; asd++;
			}
		}
		
		
	public  IEnumerator AnimateSliderBox_out_HD()
		{
		
			int asd0=0;
		
			while ((asd0 < 1))
			{
					// Runs once. The animation happens only if the field is exactly 875, climbing
					// to 1020 in 29 frames; popClicked_HD is then cleared either way.
					if(MyBoxDownFinal_HD ==875)
						while(MyBoxDownFinal_HD <  1020 ) 
						{	
							MyBoxDownFinal_HD= (int) (MyBoxDownFinal_HD+5);
							yield return null;
						}	
					popClicked_HD = false; asd0++;
				}
		}
		
	
		
		
	 public void Main () {}
}
