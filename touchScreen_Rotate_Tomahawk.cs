/*
 * While the left mouse button is held, sets globalvariables.editing to false when a ray from the
 * pointer, up to 100 units long, hits a collider tagged "opaque_button" on the layers in
 * layerMask_click. The combo box's static depth must also be 0.
 */
using System;
using UnityEngine;
[Serializable]
public class touchScreen_Rotate_Tomahawk : MonoBehaviour
{
    public RaycastHit hit_click;
    private int layerMask_click;
    [NonSerialized]
    public static int guiDepth;
    public touchScreen_Rotate_Tomahawk()
    {
        this.layerMask_click = ((1024 * 1024));
    }
    public virtual void OnGUI()
    {
        // The static depth starts at 0, so only the first GUI pass draws at depth 0 and later
        // passes draw at 1. The combo box's depth, which Update checks, is zeroed on every pass.
        GUI.depth = ((int)touchScreen_Rotate_Tomahawk.guiDepth);
        touchScreen_Rotate_Tomahawk.guiDepth = 1;
        comboBox_highlyAccelearated.guiDepth = 0;
    }
    public virtual void Update()
    {
        if (Input.GetMouseButton(0))
        {
            Ray _ray_SF1 = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (((((bool)Physics.Raycast(_ray_SF1, out this.hit_click, 100f, this.layerMask_click)) && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(((Collider)(this.hit_click.collider)).gameObject.tag, (object)"opaque_button")) && ((int)comboBox_highlyAccelearated.guiDepth == 0)))
            {
                globalvariables.editing = false;
            }
        }
    }
}
