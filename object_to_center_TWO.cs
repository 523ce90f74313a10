/*
 * While a global flag is set, each frame places this object at the block module's position plus a
 * Time.deltaTime share of its remaining offset.
 */
using System;
using UnityEngine;

[Serializable]
public class object_to_center_TWO : MonoBehaviour
{
    public GameObject gameObject_TWO;

    public GameObject gameObject_Blk_Module;

    public float speed1;

    public float count;

    public object_to_center_TWO()
    {
        speed1 = 0.1f;
        count = 1f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        bool load_TWO_Object_to_centre = globalvariables.load_TWO_Object_to_centre;
        if (load_TWO_Object_to_centre)
        {
            // At 60 fps, t is about 0.017, so only that fraction of the old offset remains.
            gameObject_TWO.transform.position = Vector3.Lerp(gameObject_Blk_Module.transform.position, gameObject_TWO.transform.position, Time.deltaTime);
        }
    }
}
