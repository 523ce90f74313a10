/*
 * Shows a red "Block Module" tooltip window beside the cursor while it hovers this object's
 * collider. Update stores the mouse position. OnMouseOver places the window relative to it when
 * blockModule_facing is set, and OnMouseExit parks it off screen. OnGUI redraws the window from
 * that rectangle on every pass.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouseOver_BlockModule_home : MonoBehaviour
{
    public Rect windowRect5;
    public Transform target_position;
    public GUIStyle rolloverTxtStyle;
    public Vector3 mousePosition;

	
	public virtual void Start() {
	
	  windowRect5 = new Rect(-200, -200, 0, 0);
	}
	
	  public virtual void  Update (){
	
		mousePosition = Input.mousePosition;
	}
	
	public virtual void  OnGUI (){
		
     	GUI.color = Color.red;
		
	    // Window ID 62 must match the one DoMyWindow5 brings to the front. The returned rect is
	    // stored so the next pass reuses it.
	    windowRect5 = GUI.Window(62, windowRect5, new GUI.WindowFunction(this.DoMyWindow5), string.Empty);
		
	}
	
	public virtual void OnMouseOver(){
		
		if(globalvariables.blockModule_facing){
		   // With the mouse at (500, 400), the window lands at (515, 725) and measures 115 by 25.
		   windowRect5 = new Rect(mousePosition.x + 15, mousePosition.y + 325 , 115, 25);
		}
		// This is checked after the facing test, so touched_blockModule hides the window even when
		// blockModule_facing is true.
		if(globalvariables.touched_blockModule){
 		   windowRect5 = new Rect(-200, -200, 0, 0);			
		}			
	}
	
	public virtual void OnMouseExit(){
		if(globalvariables.blockModule_facing == false){
			 windowRect5 = new Rect(-200, -200, 0, 0);
		}
		else{
			 windowRect5 = new Rect(-200, -200, 0, 0);	
		}		
	}
	
	public virtual void DoMyWindow5(int windowID) {

	   
   	    GUI.BringWindowToFront(62);
       
	   
      	float alpha = 0;
		Color tmpColor = GUI.backgroundColor;
		tmpColor.a = alpha;
		GUI.backgroundColor = tmpColor;
		
		GUI.Label(new Rect(5,1,300,180), " Block Module", rolloverTxtStyle);
		
		int alpha1 = 1;
		Color tmpColor1 = GUI.backgroundColor;
		tmpColor1.a = alpha1;
		GUI.backgroundColor = tmpColor1;		
   	 }
	
	public virtual void Main ()
	{
	
	}
}
