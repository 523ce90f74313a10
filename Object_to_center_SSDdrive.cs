/*
 * On each frame that load_SSDdrive_Object_to_centre holds, gameObject_SSDdrive is drawn toward
 * gameObject_Tomahawk.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center_SSDdrive : MonoBehaviour
{
	public GameObject gameObject_SSDdrive;
	public GameObject gameObject_Tomahawk;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_SSDdrive_Object_to_centre){
            // Lerp clamps deltaTime to 1, so each frame keeps that fraction of the gap, and a
            // frame of one second or more leaves the drive where it was.
            gameObject_SSDdrive.transform.position = Vector3.Lerp(gameObject_Tomahawk.transform.position, gameObject_SSDdrive.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
