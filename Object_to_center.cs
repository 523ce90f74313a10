/*
 * While load_SF_Object_to_centre is set, gameObject_HD is pulled toward gameObject_std_tray each
 * frame.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center : MonoBehaviour
{
	public GameObject gameObject_HD;
	public GameObject gameObject_std_tray;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_SF_Object_to_centre){
            // Lerp runs from the tray to the current position by deltaTime, so a 6-unit gap at
            // 0.02 s becomes 0.12.
            gameObject_HD.transform.position = Vector3.Lerp(gameObject_std_tray.transform.position, gameObject_HD.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
