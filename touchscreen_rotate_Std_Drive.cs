/*
 * Sets globalvariables.editing to false while the left button is held over a layer-20 object
 * tagged opaque_button, and drives GUI draw depth through a static it shares with
 * ComboBox_touchscreen_new1.
 */
using UnityEngine;

[System.Serializable]
public class touchscreen_rotate_Std_Drive : MonoBehaviour
{
	public RaycastHit hit_click; 
	/// <summary>
	/// Only bit 20 is set, so the raycast sees layer 20 alone.
	/// </summary>
	private int layerMask_click= 1 << 20; 
	[System.NonSerialized]
	public static  int guiDepth = 0; 
	 
	public virtual void OnGUI (){ 
		 GUI.depth = guiDepth; 
		 // The static drops to 1 after the first OnGUI call, so later calls draw at depth 1 unless
		 // something resets it.
		 guiDepth = 1; 
		 ComboBox_touchscreen_new1.guiDepth = 0; 
	} 
	 
	public virtual void Update (){ 
		if (Input.GetMouseButton (0)){ 
			var  ray1 = Camera.main.ScreenPointToRay (Input.mousePosition); 
			if (Physics.Raycast (ray1,  out hit_click, 100.0f, layerMask_click) && hit_click.collider.gameObject.tag == "opaque_button" && ComboBox_touchscreen_new1.guiDepth == 0) 
				globalvariables.editing = false; 
		} 
	} 
	 
	public virtual void Main (){}
}
