/*
 * Moves gameObject_SSD_PS toward gameObject_Tomahawk each frame while
 * load_SSD_PowerSupply_Object_to_centre is set.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_To_Center_SSD_PS : MonoBehaviour
{
	public GameObject gameObject_SSD_PS;
	public GameObject gameObject_Tomahawk;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_SSD_PowerSupply_Object_to_centre){
            // Lerp clamps deltaTime to 1, so each frame keeps that fraction of the offset, and a
            // frame of a second or longer leaves the object in place.
            gameObject_SSD_PS.transform.position = Vector3.Lerp(gameObject_Tomahawk.transform.position, gameObject_SSD_PS.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
