/*
 * While load_Fan_Object_to_centre is set, gameObject_fan is moved nearly onto gameObject_gizmo
 * each frame.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center_GizmoFan : MonoBehaviour
{
	public GameObject gameObject_fan;
	public GameObject gameObject_gizmo;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_Fan_Object_to_centre){
            // The gizmo is Lerp's start point, so deltaTime is the share kept, and 0.02 keeps 2
            // percent of the gap.
            gameObject_fan.transform.position = Vector3.Lerp(gameObject_gizmo.transform.position, gameObject_fan.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
