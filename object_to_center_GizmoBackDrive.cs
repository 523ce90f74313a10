/*
 * While a global flag is set, each frame places the back-drive object at the gizmo's position plus
 * a Time.deltaTime share of its remaining offset.
 */
using System;
using UnityEngine;

[Serializable]
public class object_to_center_GizmoBackDrive : MonoBehaviour
{
    public GameObject gameObject_backdrive;

    public GameObject gameObject_Gizmo;

    public float speed1;

    public float count;

    public object_to_center_GizmoBackDrive()
    {
        speed1 = 0.1f;
        count = 1f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        bool load_BackDrive_Object_to_centre = globalvariables.load_BackDrive_Object_to_centre;
        if (load_BackDrive_Object_to_centre)
        {
            // At 60 fps, t is about 0.017, so only that fraction of the old offset remains after
            // each frame.
            gameObject_backdrive.transform.position = Vector3.Lerp(gameObject_Gizmo.transform.position, gameObject_backdrive.transform.position, Time.deltaTime);
        }
    }
}
