/*
 * While load_PS_Object_to_centre is set, Update moves gameObject_PS nearly onto
 * gameObject_DenseTray.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_Center_PS : MonoBehaviour
{
	public GameObject gameObject_PS;
	public GameObject gameObject_DenseTray;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_PS_Object_to_centre){
            // The target comes first in Lerp, so deltaTime is the share of the old offset kept,
            // and 0.02 keeps 2 percent.
            gameObject_PS.transform.position = Vector3.Lerp(gameObject_DenseTray.transform.position, gameObject_PS.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
