/*
 * Moves gameObject_NewDrive onto gameObject_Gizmo frame by frame while
 * load_GizmoNewDrive_Object_to_centre is true.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center_GizmoNewDrive : MonoBehaviour
{
	public GameObject gameObject_NewDrive;
	public GameObject gameObject_Gizmo;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_GizmoNewDrive_Object_to_centre){
            // The remaining offset is multiplied by deltaTime, so 2 units at 0.02 s becomes 0.04,
            // then 0.0008.
            gameObject_NewDrive.transform.position = Vector3.Lerp(gameObject_Gizmo.transform.position, gameObject_NewDrive.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
