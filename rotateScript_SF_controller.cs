/*
 * Turns this object about its vertical axis while the left mouse button is held, easing toward a
 * yaw built up from horizontal mouse movement. Because Main clears IfClicked, the first Update
 * pass also runs once without a click.
 */
using UnityEngine;

[System.Serializable]
public class rotateScript_SF_controller : MonoBehaviour {
private	float xDeg;
	private float yDeg;
	private Quaternion fromRotation;
	private Quaternion toRotation;
	private Quaternion try1;
	
	void Start ()
	{
		Main ();
	}
	
	void Update ()
	{
		
		if(Input.GetMouseButton(0)||(!(globalvariables.IfClicked)))
	{
		
		globalvariables.IfClicked= true;
		
		// Mouse X of 0.5 at speed_SF 2 lowers xDeg by 1 degree; the angle keeps adding up and is
		// never wrapped.
		xDeg -= Input.GetAxis("Mouse X") * globalvariables.speed_SF  ;
		

				fromRotation = transform.rotation;
		
				print (xDeg);

				
				toRotation = Quaternion.Euler(0, xDeg, 0);
                // Lerp by deltaTime times lerpSpeed_SF covers only part of the gap each frame, so
                // the turn eases in instead of snapping.
                transform.rotation = Quaternion.Lerp(fromRotation, toRotation, Time.deltaTime * globalvariables.lerpSpeed_SF); 
				
				((MonoBehaviour) (GUImenu_SFcontrollerlink)GameObject.Find ("Main Camera2").GetComponent (typeof(GUImenu_SFcontrollerlink))).enabled = false;
				((MonoBehaviour)(GUImenu_25Drivelink)GameObject.Find("Main Camera2").GetComponent(typeof(GUImenu_25Drivelink))).enabled = false;
				((MonoBehaviour)(RotateToBackforDrive)GameObject.Find("Main Camera2").GetComponent(typeof(RotateToBackforDrive))).enabled = false;
		}
				}
				
/// <summary>
/// Main is not a Unity message; Start calls it, so these defaults apply once the script starts.
/// </summary>
void Main ()
	{
		globalvariables.IfClicked = false;
		
		globalvariables.speed_SF = 2;
		
		globalvariables.friction_SF = 3;
		
		globalvariables.lerpSpeed_SF = 2;
		
		globalvariables.moveSpeed_SF = 0.5f;
	}
}
