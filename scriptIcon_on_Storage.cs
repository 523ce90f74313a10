/*
 * Shows a drive icon while target_SF faces Std_drive_To_LookAt_object, and loads the
 * Standard_Drive scene when the tray is clicked. Each fixed step redoes the facing test, which
 * sets the icon, the shared Std_drive_facing flag and the raycast layer mask. Start clears
 * touched_Std_tray; once it is set, the icon is not shown again.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;
[Serializable]
public class scriptIcon_on_Storage : MonoBehaviour
{
    public RaycastHit hit;
    public GameObject gameObject_Std_drive;
    private object layerMask;
    public GameObject Std_drive_To_LookAt_object;
    [NonSerialized]
    public static bool popClicked_Std_drive;
    public Renderer Std_drive_icon;
    public Transform target_SF;
    public scriptIcon_on_Storage() { }
    public void Start() { globalvariables.touched_Std_tray = false; }
    public void Update() { }
    public void FixedUpdate() {
        if (Time.frameCount % 30 == 0)
            System.GC.Collect();
        var directionToTarget = (Std_drive_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
        // Both vectors are unit length, so the dot is the cosine of their angle; above 0.98 means
        // within about 11.5 degrees.
        if (!(Vector3.Dot(target_SF.transform.forward, directionToTarget) <= 0.98f))
        {
            if (!globalvariables.touched_Std_tray)
            {
                // Only layer 25 can be hit while facing.
                layerMask = 1 << 25;
                Std_drive_icon.enabled = true;
                globalvariables.Std_drive_facing = true;
            }
        }
        else
        {
            // Layer 25 is excluded, so the tray cannot be picked when not faced.
            layerMask = ~(1 << 25);
            Std_drive_icon.enabled = false;
            globalvariables.Std_drive_facing = false;
        }
        
        if (Input.GetMouseButton(0))
        {
            Ray ray;
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Hits count only within 100 units and on colliders tagged std_tray_tag.
            if (Physics.Raycast(ray, out  hit, (float) 100, RuntimeServices.UnboxInt32(layerMask)) && (hit.collider.gameObject.tag == "std_tray_tag"))
            {
                globalvariables.touched_Std_tray = true;
                layerMask = ~(1 << 25);
                if (globalvariables.touched_Std_tray)
                    Application.LoadLevel("Standard_Drive");
            }
        }
    }
    public void Main() { }
}
