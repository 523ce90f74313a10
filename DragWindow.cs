/*
 * Shows a draggable GUI window that starts at y = positY and spans the screen width. OnGUI keeps
 * the window inside the screen after each drag. DoMyWindow fills it with a text area and makes the
 * whole window a drag handle.
 */
using UnityEngine;

public class DragWindow : MonoBehaviour {

	public int positY = 800;
	
	public Rect windowRect;
	
	// Use this for initialization
	public virtual void  Start (){

		windowRect = new Rect(10, positY, Screen.width, 300);
	}
	
	// Update is called once per frame
	public virtual void  Update (){}
	
	/// <summary>
	/// Unity calls Reset when the component is reset in the editor; positY is read only in Start.
	/// </summary>
	public virtual void  Reset (){
		if(positY != 800) {
			positY = 800;			
		}
    }
	
    public virtual void  OnGUI (){
		
		windowRect = GUI.Window(0, windowRect, DoMyWindow, "My Window");
		// Clamping after GUI.Window returns keeps the window fully inside horizontally; y may go
		// as low as 100 px above the bottom edge.
		windowRect.x = Mathf.Clamp(windowRect.x, 0, Screen.width - windowRect.width);
		windowRect.y = Mathf.Clamp(windowRect.y, 0, Screen.height - 100);
		print("windowRect.width" + windowRect.width);
	}
    
	
	public virtual void  DoMyWindow ( int windowID  ){
		GUILayout.BeginArea(new Rect(5, 20, Screen.width-5, 120),"Testt",GUI.skin.window);
        // Arbitary stuff goes here
      GUILayout.TextArea("Lorem Ipsum is simply dummy text of the printing and typesetting industry. Lorem Ipsum has been the industry's standard dummy text ever since the 1500s, when an unknown printer took a galley of type and scrambled it to make a type specimen book. " , 200);

        GUILayout.EndArea();
        // Make the contents draggable
        GUI.DragWindow();
	}
	
	public virtual void  Main (){
	}
}
