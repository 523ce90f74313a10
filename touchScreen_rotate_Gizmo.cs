/*
 * While the left mouse button is held, sets globalvariables.editing to false if a pointer ray of
 * up to 100 units, on the layers in layerMask_click, hits a collider tagged "opaque_button" and
 * ComboBox_Gizmo.guiDepth is 0.
 */
using System;
using UnityEngine;
[Serializable]
public class touchScreen_rotate_Gizmo : MonoBehaviour
{
    public RaycastHit hit_click;
    private int layerMask_click;
    [NonSerialized]
    public static int guiDepth;
    public touchScreen_rotate_Gizmo()
    {
        this.layerMask_click = ((1024 * 1024));
    }
    public virtual void OnGUI()
    {
        // The static depth is 0 until the first GUI pass sets it to 1, so later passes draw at
        // depth 1. ComboBox_Gizmo.guiDepth, which Update checks, is zeroed every pass.
        GUI.depth = ((int)touchScreen_rotate_Gizmo.guiDepth);
        touchScreen_rotate_Gizmo.guiDepth = 1;
        ComboBox_Gizmo.guiDepth = 0;
    }
    public virtual void Update()
    {
        if (Input.GetMouseButton(0))
        {
            Ray _ray_SF1 = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (((((bool)Physics.Raycast(_ray_SF1, out this.hit_click, 100f, this.layerMask_click)) && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((Collider)(this.hit_click.collider)).gameObject.tag, (object)"opaque_button")) && ((int)ComboBox_Gizmo.guiDepth == 0)))
            {
                globalvariables.editing = false;
            }
        }
    }
}
