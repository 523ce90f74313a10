/*
 * Lets a button press snap cube_subObject onto main_cube's position, or onto the last position
 * recorded from cube_to_follow, and toggles two renderers to match. Update copies cube_to_follow's
 * position each frame, so ReAssign uses the value from the latest Update.
 */
using UnityEngine;

[System.Serializable]
public class CentreOfCamera : MonoBehaviour
{
	public GameObject cube_subObject ; // obj
	public GameObject main_cube ; //cube.003
	public GameObject cube_to_follow ; //cube.003_target_max
	
	public Transform cube_direction ;
	public Renderer renderer1 ; // Cube.subObject
	public Renderer renderer2 ; // Cube.follow
	
	public Vector3 followthisObject;
	
	
	public virtual void Update ()
	{
		followthisObject.x = cube_to_follow.transform.position.x ;
		followthisObject.y = cube_to_follow.transform.position.y ;
		followthisObject.z = cube_to_follow.transform.position.z ;
	}
	
	public virtual void OnGUI ()
	{
		if (GUI.Button (new Rect (0, 0, 70, 50), "Assign Pivot"))
		{
			// Transform.position returns a Vector3 copy, so each axis is set on a copy and
			// assigned back. Afterwards only renderer2 stays visible.
			var xvalue = main_cube.transform.position.x;
			var currentPos = cube_subObject.transform.position;
			currentPos.x = xvalue;
			cube_subObject.transform.position = currentPos;
			
			var yvalue = main_cube.transform.position.y;
			var currentPos1 = cube_subObject.transform.position;
			currentPos1.y = yvalue;
			cube_subObject.transform.position = currentPos1;
			
			var zvalue = main_cube.transform.position.z;
			var currentPos2 = cube_subObject.transform.position;
			currentPos2.z = zvalue;
			cube_subObject.transform.position = currentPos2;
			
			renderer1.enabled = false ;
			renderer2.enabled = true ;
		}
		
		if (GUI.Button (new Rect (150, 0, 100, 50), "ReAssign Pivot"))
		{
			// Both renderers are shown before the subobject moves to the cached follow position.
			renderer1.enabled = true ;
			renderer2.enabled = true ;
			
			var xPos = followthisObject.x ; 
			var currentPos3 = cube_subObject.transform.position;
			currentPos3.x = xPos;
			cube_subObject.transform.position = currentPos3;
			
			var yPos = followthisObject.y;
			var currentPos4 =  cube_subObject.transform.position;
			currentPos4.y = yPos;
			cube_subObject.transform.position = currentPos4;
			
			var zPos = followthisObject.z ;
			var currentPos5 = cube_subObject.transform.position;
			currentPos5.z = zPos;
			cube_subObject.transform.position = currentPos5;
		}
	}
}
