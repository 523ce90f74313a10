/*
 * On each frame with load_SF_Object_to_centre_POWER true, gameObject_power is moved toward
 * gameObject_std_tray_3.
 */
using System;
using UnityEngine;
 
[Serializable]
public class Object_to_center_power : MonoBehaviour
{
	public GameObject gameObject_power;
	public GameObject gameObject_std_tray_3;
	
	public float speed1 = 0.1f;
	public float count = 1;
	

	public virtual void Start () 
	{
	
	}
	
	public virtual void  Update (){
		if(globalvariables.load_SF_Object_to_centre_POWER){
            // Only deltaTime of the previous offset remains, so 4 units at 0.02 s becomes 0.08.
            gameObject_power.transform.position = Vector3.Lerp(gameObject_std_tray_3.transform.position, gameObject_power.transform.position, Time.deltaTime);
		}
	}
	
	public virtual void Main ()
	{
	
	}
}
