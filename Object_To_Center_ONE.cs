/*
 * On each frame that load_ONE_Object_to_centre is set, gameObject_ONE is moved close to
 * gameObject_Blk_Module.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_To_Center_ONE : MonoBehaviour
{
	public GameObject gameObject_ONE;
	public GameObject gameObject_Blk_Module;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_ONE_Object_to_centre){
            // The result is the target plus the old offset scaled by deltaTime, so an offset of 5
            // at 0.016 s shrinks to 0.08.
            gameObject_ONE.transform.position = Vector3.Lerp(gameObject_Blk_Module.transform.position, gameObject_ONE.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
