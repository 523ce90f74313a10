using UnityEngine;

[System.Serializable]
public class rotateScript_raycast : MonoBehaviour {
private	float xDeg;
	private float yDeg;
	private Quaternion fromRotation;
	private Quaternion toRotation;
	private Quaternion try1;
	public RaycastHit hit_rotate;
	int layerMask_rotate =   1 << 29;
	public int cnt = 2;
	
	void Start()
 {
		Main ();
 }
	
	void FixedUpdate ()
	{
		
	
	 
		// While the button is held, or while IfClicked is still false, the drag only counts if the
		// ray hits a collider on layer 29 within 100 units.
		if(Input.GetMouseButton(0)||(!(globalvariables.IfClicked)))
	{
	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
	if (Physics.Raycast (ray, out hit_rotate, 100, layerMask_rotate)) {
		globalvariables.IfClicked= true;
		
		xDeg -= Input.GetAxis("Mouse X") * globalvariables.speed * globalvariables.friction ;
		yDeg -= Input.GetAxis("Mouse Y") * globalvariables.speed * globalvariables.friction_y ;
		
				fromRotation = transform.rotation;
				// yDeg drives pitch (X) and xDeg yaw (Y); Mouse Y is scaled by friction_y and
				// Mouse X by friction.
				toRotation = Quaternion.Euler(yDeg, xDeg, 0);
               transform.rotation = Quaternion.Lerp(fromRotation, toRotation, Time.deltaTime * globalvariables.lerpSpeed); 
		
		}
	}
 
	}	
		
		/// <summary>
		/// Main is not a Unity message; Start calls it, so these defaults apply once the script starts;
		/// IfClicked starts true, so no pass runs without a click.
		/// </summary>
		void Main ()
	{
		globalvariables.IfClicked = true;
		
		globalvariables.speed = 2;
		
		globalvariables.friction = 2;
		
		globalvariables.friction_y = 2;
		
		globalvariables.lerpSpeed = 2;
		
		globalvariables.moveSpeed = 2;
	}
}
