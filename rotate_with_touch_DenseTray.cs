/*
 * Rotates this object about the reference camera's up and right axes while the left button is held
 * over a layer-25 collider, so a drag turns it relative to the view.
 */
using UnityEngine;

[System.Serializable]
public class rotate_with_touch_DenseTray : MonoBehaviour
{
	public float sensitivityX = 4;
	public float sensitivityY = 2;

	public float speed = 2;	//higher speed, higher movement, lower speed, slow movement
	public Transform referenceCamera;
	public RaycastHit hit_rotate;
	int layerMask_rotate = 1 << 25;
	
	void Start ()
	{
		// With no camera assigned it falls back to the main camera, and it removes itself if there
		// is none.
		if (!referenceCamera)
			if (!Camera.main) {			
				Debug.LogError ("No Camera with 'Main Camera' as its tag was found. " +
					"Please either assign a Camera to this script, or change a " +
					"Camera's tag to 'Main Camera'.");
				Destroy (this);			
			} else {
				referenceCamera = Camera.main.transform;
			}
	}
	
	void Update ()
	{
		if (Input.GetMouseButton (0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit_rotate, 100, layerMask_rotate)) {
			
				float horizontal = Input.GetAxis ("Mouse X") * sensitivityX * speed;
				float vertical = Input.GetAxis ("Mouse Y") * sensitivityY;	
		
				// RotateAroundLocal takes radians and a local axis: Mouse X 1 with sensitivityX 4
				// and speed 2 gives 8 degrees, about 0.14 radians.
				transform.RotateAroundLocal (transform.InverseTransformDirection (referenceCamera.up), -0.017453292f * horizontal); //degree to radian conversion
				transform.RotateAroundLocal (transform.InverseTransformDirection (referenceCamera.right), 0.017453292f * vertical);	
			}
		}
	}

	void Main ()
	{
		 		
	}
}
