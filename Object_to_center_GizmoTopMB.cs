/*
 * While load_TopMB_Object_to_centre is set, gameObject_TopMB moves most of the way to
 * gameObject_Gizmo every frame.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center_GizmoTopMB : MonoBehaviour
{
	public GameObject gameObject_TopMB;
	public GameObject gameObject_Gizmo;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_TopMB_Object_to_centre){
            // The new position is the gizmo's plus the old offset times deltaTime, so 5 units at
            // 0.02 s leaves 0.1.
            gameObject_TopMB.transform.position = Vector3.Lerp(gameObject_Gizmo.transform.position, gameObject_TopMB.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
