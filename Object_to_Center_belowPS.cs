/*
 * Moves gameObject_belowPS almost onto gameObject_Blk_Module every frame while
 * load_BelowPS_Object_to_centre is true.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_Center_belowPS : MonoBehaviour
{
	public GameObject gameObject_belowPS;
	public GameObject gameObject_Blk_Module;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_BelowPS_Object_to_centre){
            // Only deltaTime of the previous offset survives each call, and because deltaTime is
            // clamped to 1 the gap never grows.
            gameObject_belowPS.transform.position = Vector3.Lerp(gameObject_Blk_Module.transform.position, gameObject_belowPS.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
