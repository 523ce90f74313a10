/*
 * Handles the SF icon by touch. Each physics step it shows SF_icon and arms a layer-14 mask while
 * target_SF faces this object, and it caches the positions of two follow cubes. A first-touch
 * raycast that hits a "sphereSF" collider hides the icons, moves gameObject_SF onto gameObject_DF,
 * slides the SF box up, disables Guiscript and hides most renderers through dissolve_SF. OnGUI
 * draws both text boxes on every event; their close buttons slide a box back down, re-enable
 * Guiscript and all twelve renderers, and return the object to its follow cube. Boxes move between
 * 1020 (down) and 875 (up) in steps of 5.
 */
using UnityEngine;
using System.Collections;

public class scriptOnIcon_temp : MonoBehaviour  
{
    public RaycastHit hit; 
    public RaycastHit hit2; 
    public GameObject gameObject1;
    public GameObject gameObject2;
    public GameObject gameObject_HD;
    public GameObject gameObject_SF;
	public GameObject gameObject_DF;
    public GameObject gameObject_SF_ToFollow_cube;
    public GameObject gameObject_HD_ToFollow_cube;
    public Vector3 followthisObject_for_HD;
    public Vector3 followthisObject_for_SF;
    public int layer_HD = 13;
    public int layer_SF = 14;
    public int layermask_HD;
    public int layermask_SF;
    
	/// <summary>
	/// Boxed int, null until FixedUpdate first sees target_SF facing this object; nothing here
	/// resets it, so touches keep raycasting layer 14 after the target looks away.
	/// </summary>
	private object layerMask;
	private object layerMask2;
	public static bool popClicked_SF = false;
	
	public static bool popClicked_HD = false;
    public float MyBoxDownFinal = 1020;
    public float MyBoxDownFinal_HD = 1020;
   
    public Texture popTxtBG_cross;
    public Texture popTxtBG_HD_cross;
    public Texture popTxtBG;
    public Texture popTxtBG_HD;
    public Renderer renderer1;
    public Renderer renderer2;
    public Renderer renderer3;
    public Renderer renderer4;
    public Renderer renderer5;
    public Renderer renderer6;
    public Renderer renderer7;
    public Renderer renderer8;
    public Renderer HD_icon;
    public Renderer SF_icon;
    public Renderer renderer10;
    public Renderer renderer11;
    public Renderer renderer23;
    public Renderer renderer24;
    public static bool touchedIcon_HD = false;
    public static bool touchedIcon_SF = false;
    public int countt = 1;
    public int countt_HD = 1;
	public MyGui Guiscript;
    public int area = 100;
	public Transform target_HD;
	public Transform target_SF;

	/// <summary>
	/// Masks built from the field initializers: 1 &lt;&lt; 13 = 8192 and 1 &lt;&lt; 14 = 16384.
	/// </summary>
	public scriptOnIcon_temp()
	{
		layermask_HD = 1 << layer_HD;
		layermask_SF = 1 << layer_SF;
	}

	public virtual void Start () 
	{
		gameObject1= gameObject;
		gameObject2= gameObject;
	}
	
	public virtual void OnGUI () 
	{
		// Each box is 590x90 with its top at its MyBoxDownFinal value; its close button sits at
		// the right screen edge, 34 pixels above that top.
		Rect FirstBoxDown = new Rect(5 , MyBoxDownFinal , 590, 90); 
		Rect FirstBoxDown_HD = new Rect(5 , MyBoxDownFinal_HD , 590, 90); 
		Rect closeTextBoxButton = new Rect(Screen.width-40 , MyBoxDownFinal-34, 42, 40); 
		Rect closeTextBoxButton_HD = new Rect(Screen.width-40 , MyBoxDownFinal_HD-34, 42, 40); 
		
    	// Both boxes are drawn on every GUI event regardless of the popClicked flags; only their y
    	// value hides or shows them.
    	GUI.Box(FirstBoxDown , popTxtBG);
		GUI.Box(FirstBoxDown_HD , popTxtBG_HD);
		
	   	// Zero background alpha so the SF close button shows only its cross texture.
	   	float alphabg5 = 0;
		Color newColor5 = GUI.backgroundColor;
    	newColor5.a = alphabg5;
    	GUI.backgroundColor = newColor5;
		
		// RepeatButton is true on each event while held, so the coroutine may start many times;
		// only a start that finds 875 animates.
		if (GUI.RepeatButton(closeTextBoxButton, new GUIContent(popTxtBG_cross, "Click to close the text"))) {
			
			if(popClicked_SF == true)
			{
				StartCoroutine(AnimateSliderBox_out());
				enableSF_txt();
			}
			
			// Undoes dissolve_SF and dissolve_HD by showing all twelve renderers.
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
		
			// Net effect: gameObject_SF returns to the SF follow cube position cached in
			// FixedUpdate.
			Vector3 position = gameObject_SF.transform.position;
			position.x = followthisObject_for_SF.x;
			gameObject_SF.transform.position = position;
	
			position = gameObject_SF.transform.position;
			position.y = followthisObject_for_SF.y;
			gameObject_SF.transform.position = position;
		
			position = gameObject_SF.transform.position;
			position.z = followthisObject_for_SF.z;
			gameObject_SF.transform.position = position;
			
			// Field of view of the Camera on this object.
			camera.fieldOfView = 15;
		}
		
		// Alpha is set to 1 and then straight back to 0, so the HD close button also draws with a
		// transparent background.
		float alphabg11 = 1;
		Color newColor11 = GUI.backgroundColor;
		newColor11.a = alphabg11;
		GUI.backgroundColor = newColor11;

		float alphabg22 = 0;
		Color newColor22 = GUI.backgroundColor;
    	newColor22.a = alphabg22;
    	GUI.backgroundColor = newColor22;

		if (GUI.RepeatButton(closeTextBoxButton_HD, new GUIContent(popTxtBG_HD_cross, "Click to close the text"))) {
			
			if(popClicked_HD == true)
			{
				StartCoroutine(AnimateSliderBox_out_HD());
				
				enableSF_txt();
			}
			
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
		
			Vector3 position = gameObject_HD.transform.position;
			position.x = followthisObject_for_HD.x;
			gameObject_HD.transform.position = position;
			
			position = gameObject_HD.transform.position;
			position.y = followthisObject_for_HD.y;
			gameObject_HD.transform.position = position;
		
			position = gameObject_HD.transform.position;
			position.z = followthisObject_for_HD.z;
			gameObject_HD.transform.position = position;
		
			camera.fieldOfView = 15;
		}

		// Restores full alpha so GUI drawn after this method is not transparent.
		float alphabg111 = 1;
		Color newColor111 = GUI.backgroundColor;
		newColor111.a = alphabg111;
		GUI.backgroundColor = newColor111;
	}//end main ongui
	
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
		// Unit vector from target_SF to this object; a dot product with target_SF's forward above
		// 0.98 means within about 11.5 degrees.
		Vector3 direction_std = (transform.position - target_SF.transform.position).normalized;
  	
  		if( Vector3.Dot( target_SF.transform.forward,direction_std)>0.98f)
    	{
      		layerMask = layermask_SF;
      		SF_icon.enabled=true;
    	}
  
  		// At exactly 0.98 neither test passes, so SF_icon keeps its previous state.
  		if( Vector3.Dot( target_SF.transform.forward,direction_std)<0.98f)
    	{
     		SF_icon.enabled=false;
    	}
	
		// Cached every step for the close buttons in OnGUI.
		followthisObject_for_HD.x = gameObject_HD_ToFollow_cube.transform.position.x;
	
		followthisObject_for_HD.y = gameObject_HD_ToFollow_cube.transform.position.y;
	
		followthisObject_for_HD.z = gameObject_HD_ToFollow_cube.transform.position.z;
		
		followthisObject_for_SF.x = gameObject_SF_ToFollow_cube.transform.position.x;
	
		followthisObject_for_SF.y = gameObject_SF_ToFollow_cube.transform.position.y;
	
		followthisObject_for_SF.z = gameObject_SF_ToFollow_cube.transform.position.z;
	
	 	// Only the first touch is used, on every physics step while it lasts.
	 	if (Input.touchCount > 0)
        {
        	Touch touch = Input.GetTouch(0);
        	Ray ray = Camera.main.ScreenPointToRay(touch.position);
           	// layerMask starts null and is only set once the target faces this object; before
           	// that, no raycast is made.
           	if(layerMask != null && Physics.Raycast(ray, out hit, 100, (int)layerMask))
            {
             	if(hit.collider.gameObject.tag =="sphereSF"){
				
					SF_icon.enabled=false;

					HD_icon.enabled = false;

					// Moves gameObject_SF onto gameObject_DF one axis at a time.
					Vector3 position = gameObject_SF.transform.position;
					position.x = gameObject_DF.transform.position.x;
					gameObject_SF.transform.position = position;
				
					position = gameObject_SF.transform.position;
					position.y = gameObject_DF.transform.position.y;
					gameObject_SF.transform.position = position;
		
					position = gameObject_SF.transform.position;
					position.z = gameObject_DF.transform.position.z;
					gameObject_SF.transform.position = position;
				
					// The 1020-to-875 slide takes 29 steps and popClicked_SF turns true only at
					// its end, so touches during the slide start more coroutines; those skip the
					// loop and set popClicked_SF at once.
					if(popClicked_SF == false)
					{
						StartCoroutine(AnimateSliderBox_in());
						disableSF_txt();
					}
				
					dissolve_SF();
				} 
         	}
   		}
	}

	/// <summary>
	/// Hides renderers 1 to 8, 10 and 11 and shows 23 and 24; dissolve_SF shows 10 and 11 instead.
	/// </summary>
	public virtual void dissolve_HD() {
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
 
 	public virtual void dissolve_SF() {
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
 
	public virtual IEnumerator AnimateSliderBox_in_HD()
	{
		// Moves only from exactly 1020; popClicked_HD is set true even when the guard skips the
		// loop.
		if(MyBoxDownFinal_HD == 1020)
		{
			while(MyBoxDownFinal_HD>875)
			{
				MyBoxDownFinal_HD-=5;
				yield return null;
			}
		}
			
		popClicked_HD = true;
	}
		
	public virtual IEnumerator AnimateSliderBox_in()
	{
		if(MyBoxDownFinal == 1020)
		{
			while(MyBoxDownFinal>875)
			{
				MyBoxDownFinal-=5;
				yield return null;
			}
		}
		popClicked_SF = true;
	}
		
	public virtual IEnumerator AnimateSliderBox_out_HD()
	{
		// Moves only from exactly 875, taking 29 steps up to 1020, and ends by clearing the flag
		// whether or not it moved.
		if(MyBoxDownFinal_HD == 875)
		{
			while(MyBoxDownFinal_HD<1020)
			{
				MyBoxDownFinal_HD+=5;
				yield return null;
			}
		}
		popClicked_HD = false;
	}
		
	public virtual IEnumerator AnimateSliderBox_out()
	{
		// A start that finds any value other than 875 clears popClicked_SF at once, while an
		// earlier start may still be sliding.
		if(MyBoxDownFinal == 875)
		{
			while(MyBoxDownFinal<1020)
			{
				MyBoxDownFinal+=5;
				yield return null;
			}
		}
		popClicked_SF = false;
	}
		
	public virtual void Main () 
	{
	}    
}
