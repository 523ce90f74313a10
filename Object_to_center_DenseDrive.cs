/*
 * Draws gameObject_Drive toward gameObject_DenseTray on each frame that
 * load_Drive_Object_to_centre is true.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center_DenseDrive : MonoBehaviour
{
	public GameObject gameObject_Drive;
	public GameObject gameObject_DenseTray;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_Drive_Object_to_centre){
            // Keeps deltaTime of the offset per frame, so at 50 frames per second the gap shrinks
            // fiftyfold each frame.
            gameObject_Drive.transform.position = Vector3.Lerp(gameObject_DenseTray.transform.position, gameObject_Drive.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
