/*
 * Pops up a red "Processor Blade" label window near the cursor while it hovers this object. Update
 * caches Input.mousePosition, and OnMouseOver positions the window from it when
 * Processor_icon_facing is true. OnMouseExit sends the window to (-200, -200), off screen. OnGUI
 * draws it through DoMyWindow5 with window ID 8 on each pass.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouseOver_Processor : MonoBehaviour
{
	public Rect windowRect5;
	public Transform target_position;
	public GUIStyle rolloverTxtStyle;

	 
	public static bool urIN = false;
	public Vector3 mousePosition;
	
	public RaycastHit hit_rotate;
	/// <summary>
	/// This equals 512, a mask with only layer 9 set.
	/// </summary>
	private int layerMask_rotate = 1 << 9;		// bit shift the index of the nth layer

		
	public virtual void Start() {
	
	  windowRect5 = new Rect(-200, -200, 0, 0);
	}
	
	  public virtual void  Update (){
	
		mousePosition = Input.mousePosition;
	}
	
	public virtual void  OnGUI (){
 	   GUI.color = Color.red;

		windowRect5 = GUI.Window(8, windowRect5, new GUI.WindowFunction(this.DoMyWindow5), string.Empty);
	}
	
	public virtual void OnMouseOver(){
		
		if(globalvariables.Processor_icon_facing){
		   // With the mouse at (500, 400), the window opens at (200, 500), 150 wide and 25 high.
		   windowRect5 = new Rect(mousePosition.x - 300, mousePosition.y + 100 , 150, 25);
		    
		}
		// This runs after the facing check, so touchedIcon_processor hides the window even while
		// Processor_icon_facing is true.
		if(globalvariables.touchedIcon_processor){
 		   windowRect5 = new Rect(-200, -200, 150, 60);			
		}			
	}
	
	public virtual void OnMouseExit(){
		if(globalvariables.Processor_icon_facing == false){
			 windowRect5 = new Rect(-200, -200, 150, 60);
		}
		else{
			 windowRect5 = new Rect(-200, -200, 150, 60);	
		}		
	}
	
	public virtual void DoMyWindow5(int windowID) {

   	    GUI.BringWindowToFront(8);
		
      	// Zero alpha hides the window background behind the label, and alpha is then set back to
      	// 1.
      	float alpha = 0;
		Color tmpColor = GUI.backgroundColor;
		tmpColor.a = alpha;
		GUI.backgroundColor = tmpColor;
		
		GUI.Label(new Rect(5,1,300,180), "Processor Blade", rolloverTxtStyle);
		
		int alpha1 = 1;
		Color tmpColor1 = GUI.backgroundColor;
		tmpColor1.a = alpha1;
		GUI.backgroundColor = tmpColor1;		
   	 }
	
	public virtual void Main ()
	{
	
	}
}
