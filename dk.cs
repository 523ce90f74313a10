/*
 * Shows a file module icon while target_SF faces the file module, and loads the scene named Gizmo
 * when that icon is clicked.
 */
using System;
using UnityEngine;
[Serializable]
public class dk : MonoBehaviour
{
    public RaycastHit hit;
    private object layerMask4 = null;
    public GameObject fileModule_To_LookAt_object = null;
    public Renderer fileModule_icon = null;
    public Transform target_SF = null;
    
    public virtual void Start ()
    {
        // Cleared on start so the icon can show; a touch sets it, and nothing in this class clears
        // it afterwards.
        globalvariables.touched_fileModule = false;
    }
    public virtual void Update ()
    {
    }
    public virtual void FixedUpdate ()
    {
        if (Time.frameCount % 30 == 0) {
            System.GC.Collect();
        }
        var posN = (fileModule_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
        // A dot product above 0.98, under about 11.5 degrees, shows the icon and sets the ray
        // mask; otherwise the complement mask keeps the ray off that layer.
        if (Vector3.Dot(target_SF.transform.forward, posN) > 0.98f) {
            if (!globalvariables.touched_fileModule) {
                layerMask4 = 16777216;
                fileModule_icon.enabled = true;
                globalvariables.fileModule_facing = true;
            }
        }
        else {
            layerMask4 = -16777217;
            fileModule_icon.enabled = false;
            globalvariables.fileModule_facing = false;
        }
        if (Input.GetMouseButton(0)) {
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, 100, (int) layerMask4) && hit.collider.gameObject.tag == "fileModule_tag") {
                globalvariables.touched_fileModule = true;
                layerMask4 = -16777217;
                // Always true after the line above, so any tagged hit loads the Gizmo scene in
                // place of the current one.
                if (globalvariables.touched_fileModule) {
                    Application.LoadLevel("Gizmo");
                }
            }
        }
    }
    public virtual void Main ()
    {
    }
}
