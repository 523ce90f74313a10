/*
 * While load_TopFan_Object_to_centre is set, gameObject_TopFan moves most of the way to
 * gameObject_Blk_Module each frame.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center_TopFan : MonoBehaviour
{
	public GameObject gameObject_TopFan;
	public GameObject gameObject_Blk_Module;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_TopFan_Object_to_centre){
            // With the target first and the current position second, the gap is multiplied by
            // deltaTime, so 7 units at 0.02 s leaves 0.14.
            gameObject_TopFan.transform.position = Vector3.Lerp(gameObject_Blk_Module.transform.position, gameObject_TopFan.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
