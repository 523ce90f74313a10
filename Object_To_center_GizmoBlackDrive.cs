/*
 * Pulls gameObject_blackDrive onto gameObject_Gizmo's position frame by frame while
 * load_GizmoBlackDrive_Object_to_centre stays true.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_To_center_GizmoBlackDrive : MonoBehaviour
{
	public GameObject gameObject_blackDrive;
	public GameObject gameObject_Gizmo;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
	   
		if(globalvariables.load_GizmoBlackDrive_Object_to_centre) {	
              // The remaining offset is multiplied by Time.deltaTime each frame, so 8 units at
              // 0.02 s becomes 0.16, then 0.0032.
              gameObject_blackDrive.transform.position = Vector3.Lerp(gameObject_Gizmo.transform.position, gameObject_blackDrive.transform.position, Time.deltaTime);
	    }

	}
	
	public virtual void Main ()
	{
	
	}
}
