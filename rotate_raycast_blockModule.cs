/*
 * Rotates this object in yaw and pitch from mouse movement, but only on physics steps where the
 * left button is held and the cursor's ray hits a layer-29 collider within 100 units.
 */
using UnityEngine;

[System.Serializable]
public class rotate_raycast_blockModule : MonoBehaviour
{
	private float xDeg;
	private float yDeg;
	private Quaternion fromRotation;
	private Quaternion toRotation;
	private Quaternion try1;
	public RaycastHit hit_rotate;
	int layerMask_rotate = 1 << 29;
	
	void Start ()
	{
		Main ();
	}
	
	void FixedUpdate ()
	{
		
		if (Input.GetMouseButton (0) || (!(globalvariables.IfClicked))) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit_rotate, 100, layerMask_rotate)) {
				globalvariables.IfClicked = true;
				
				
				fromRotation = transform.rotation;
				
				// With speed 2 and friction 1, Mouse X of 0.5 lowers xDeg by 1 degree.
				xDeg -= Input.GetAxis ("Mouse X") * globalvariables.speed * globalvariables.friction;
				yDeg -= Input.GetAxis ("Mouse Y") * globalvariables.speed * globalvariables.friction_y;
				
				toRotation = Quaternion.Euler (yDeg, xDeg, 0);
				transform.rotation = Quaternion.Lerp (fromRotation, toRotation, Time.deltaTime * globalvariables.lerpSpeed); 
			
			}
		}
	}

	void Main ()
	{
		// With IfClicked true, FixedUpdate acts only while the button is held.
		globalvariables.IfClicked = true;
		
		globalvariables.speed = 2;
		
		globalvariables.friction = 1;
		
		globalvariables.friction_y = 1;
		
		globalvariables.lerpSpeed = 1;
		
		globalvariables.moveSpeed = 2;
	}
}
