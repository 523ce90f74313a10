/*
 * Swaps the system cursor for a drawn texture while the mouse is over this object's collider.
 */
using UnityEngine;

[System.Serializable]
public class ChangeCursor : MonoBehaviour
{
	public Texture2D myCursor ; 
	
	public int cursorSizeX = 32; 
	public int cursorSizeY = 32 ;
	
	public bool condition = true; 
	
	public virtual void OnMouseEnter ()
	{
		// Turn off the hardware cursor.
		condition = false; 
		Screen.showCursor = false;
	}
	
	public virtual void OnMouseExit ()
	{
		condition = true; // Restore the hardware cursor.
		Screen.showCursor = true;
	}
	
	
	public virtual void OnGUI ()
	{  // Draw my custom cursor.
		// Input.mousePosition starts at the bottom-left and GUI at the top-left, so y is flipped;
		// the half-size terms cancel, placing the texture's top-left at the pointer.
		if(!condition)
			GUI.DrawTexture(new Rect(Input.mousePosition.x - cursorSizeX / 2 + cursorSizeX / 2, (Screen.height - Input.mousePosition.y) - cursorSizeY / 2 + cursorSizeY /2 , cursorSizeX, cursorSizeY), myCursor); } 
}
