/*
 * Pulls gameObject_FOUR toward gameObject_Blk_Module's position every frame while
 * load_FOUR_Object_to_centre is true.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center_FOUR : MonoBehaviour
{
	public GameObject gameObject_FOUR;
	public GameObject gameObject_Blk_Module;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_FOUR_Object_to_centre){
            // Keeps deltaTime of the offset, so a 10-unit gap at 60 frames per second shrinks to
            // about 0.17 after one frame.
            gameObject_FOUR.transform.position = Vector3.Lerp(gameObject_Blk_Module.transform.position, gameObject_FOUR.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
