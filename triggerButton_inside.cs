/*
 * Nudges this object toward a target found by name on each click and sets globalvariables.boxIn,
 * which triggerButton's click handler needs. Its update mirrors triggerButton's: it sizes the
 * shared boxCol to 0.0017 by 0.0007 and zeroes this object's box collider on all three axes.
 */
using UnityEngine;

[System.Serializable]
public class triggerButton_inside : MonoBehaviour
{
	public     float weight = 0.0f; 
	public     float liftSpeed = 0.02f; 
	public     GameObject Target; 
	public     Vector3 EndPosition; 
	public     Vector3 startPosition; 
	 
	public virtual void OnMouseDown (){ 
		startPosition = transform.position; 
		// Find returns null when no object has this path, and the Lerp line then throws.
		Target = GameObject.Find ("DF850SF/Cube"); 
		// weight grows with every click and is never reset; with deltaTime 0.016 and liftSpeed
		// 0.02 it gains 0.00032, so each click moves that fraction of the remaining distance, and
		// Lerp clamps once weight passes 1.
		weight = weight + ((Time.deltaTime * liftSpeed)); 
		transform.position = Vector3.Lerp (startPosition, Target.transform.position, weight); 
		globalvariables.boxIn = true; 
	} 
	 
	public virtual void update (){ 
		if (Input.GetMouseButtonDown (0) && globalvariables.boxIn){ 
			var  extent = 0.0017f; 
			var  boxSizeX = globalvariables.boxCol.size; 
			boxSizeX.x = extent; 
			globalvariables.boxCol.size = boxSizeX; 
			extent = 0.0007f; 
			var  boxSizeY = globalvariables.boxCol.size; 
			boxSizeY.y = extent; 
			globalvariables.boxCol.size = boxSizeY; 
			globalvariables.boxColl = (BoxCollider) transform.collider; 
			var  width = 0; 
			var  collSizeX = globalvariables.boxColl.size; 
			collSizeX.x = width; 
			globalvariables.boxColl.size = collSizeX; 
			var  height = 0; 
			var  collSizeY = globalvariables.boxColl.size; 
			collSizeY.y = height; 
			globalvariables.boxColl.size = collSizeY; 
			var  depth = 0; 
			var  collSizeZ = globalvariables.boxColl.size; 
			collSizeZ.z = depth; 
			globalvariables.boxColl.size = collSizeZ; 
		} 
	} 
	 
	public virtual void Main (){}
}
