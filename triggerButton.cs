/*
 * Works opposite triggerButton_inside through globalvariables.boxIn: a click while boxIn is set
 * plays animation "one" and clears it, and update then collapses the shared boxCol on x and y
 * while giving this object's own box collider a small size of 0.0022 by 0.0003 by 0.0003.
 */
using UnityEngine;

[System.Serializable]
public class triggerButton : MonoBehaviour
{
	public virtual void OnMouseDown (){ 
		if (globalvariables.boxIn){ 
			animation.Play ("one"); 
			print ("one"); 
			globalvariables.boxIn = false; 
		} 
	} 
	 
	public virtual void update (){ 
		if (Input.GetMouseButtonDown (0) && !globalvariables.boxIn){ 
			var  extent = 0; 
			// BoxCollider.size returns a Vector3 copy, so each axis is changed on a local copy and
			// written back; assigning size.x directly would not compile.
			var  boxSizeX = globalvariables.boxCol.size; 
			boxSizeX.x = extent; 
			globalvariables.boxCol.size = boxSizeX; 
			extent = 0; 
			var  boxSizeY = globalvariables.boxCol.size; 
			boxSizeY.y = extent; 
			globalvariables.boxCol.size = boxSizeY; 
			// The cast throws if this object's collider is not a BoxCollider.
			globalvariables.boxColl = (BoxCollider) transform.collider; 
			var  width = 0.0022f; 
			var  collSizeX = globalvariables.boxColl.size; 
			collSizeX.x = width; 
			globalvariables.boxColl.size = collSizeX; 
			var  height = 0.0003f; 
			var  collSizeY = globalvariables.boxColl.size; 
			collSizeY.y = height; 
			globalvariables.boxColl.size = collSizeY; 
			var  depth = 0.0003f; 
			var  collSizeZ = globalvariables.boxColl.size; 
			collSizeZ.z = depth; 
			globalvariables.boxColl.size = collSizeZ; 
		} 
	} 
	 
	public virtual void Main (){}
}
