/*
 * Each frame, while any of five global hide flags is false, fades Gizmo2 back toward full opacity
 * and resets a fixed set of renderer visibilities. Update only reads the flags from
 * globalvariables. For every false flag it runs an identical block: it raises Gizmo2's material
 * alpha by 0.01 if that alpha is still below 1.0, then enables or disables the same renderers.
 * Main sets the alpha to 1.0 in one step instead of fading. None of the Inspector references is
 * null-checked, so every field must be assigned.
 */
using UnityEngine;

[System.Serializable]
public class Transparency_All_off_Gizmo : MonoBehaviour
{
    /// <summary>
    /// Only this object's renderer material color is changed, and only its alpha.
    /// </summary>
    public GameObject Gizmo2;

    /// <summary>
    /// Gizmo0 and Gizmo1 act as a pair: every block shows Gizmo0 and hides Gizmo1.
    /// </summary>
    public Renderer Gizmo0;
    public Renderer Gizmo1;

    /// <summary>
    /// In every block the first two are shown and BlackDrive3 is hidden.
    /// </summary>
    public Renderer BlackDrive1;
    public Renderer BlackDrive2;
    public Renderer BlackDrive3;

    public Renderer fan1;
    public Renderer fan2;

    /// <summary>
    /// newDrive1 to newDrive7 are shown and newDrive8 is hidden in every block.
    /// </summary>
    public Renderer newDrive1;
    public Renderer newDrive2;
    public Renderer newDrive3;
    public Renderer newDrive4;
    public Renderer newDrive5;
    public Renderer newDrive6;
    public Renderer newDrive7;
    public Renderer newDrive8;

    public Renderer BackDrive1;
    public Renderer BackDrive2;

    /// <summary>
    /// This pair is set the other way round from the rest: TopMotherB1 is hidden and TopMotherB2 is
    /// shown.
    /// </summary>
    public Renderer TopMotherB1;
    public Renderer TopMotherB2;


    public void Start()
    {

    }
    /// <summary>
    /// The five blocks are independent ifs, not else-if, so with several flags false the fade test
    /// runs once per block and alpha can rise by up to 0.05 in one frame; the repeated visibility
    /// writes set the same values each time. Example: from a = 0.5 with one flag false, opacity
    /// reaches 1.0 after about 50 frames; with all five false it takes about 10.
    /// </summary>
    public void Update()
    {
        // With all five flags true, Update changes nothing, leaving alpha and visibility as they
        // are.
        if(!globalvariables.hideOtherObject_GizmoBlackDrive)
        {
            // The negated >= skips the step once alpha reaches 1.0; the addition is not capped, so
            // 0.995 becomes 1.005 before the check stops further steps.
            if(!(Gizmo2.renderer.material.color.a >= 1.0f))
            {
                // Color is a struct and material.color returns a copy, so the sum must be assigned
                // back for the change to take effect.
                Gizmo2.renderer.material.color = Gizmo2.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            // Each block sets all nineteen renderers to fixed values rather than toggling them, so
            // repeating it every frame keeps the same state.
            Gizmo1.enabled = false;
            Gizmo0.enabled = true;
            BlackDrive1.enabled = true;
            BlackDrive2.enabled = true;
            BlackDrive3.enabled = false;
            fan1.enabled = true;
            fan2.enabled = false;

            newDrive1.enabled = true;
            newDrive2.enabled = true;;
            newDrive3.enabled = true;;
            newDrive4.enabled = true;;
            newDrive5.enabled = true;;
            newDrive6.enabled = true;;
            newDrive7.enabled = true;;
            newDrive8.enabled = false;;
            BackDrive1.enabled = true;
            BackDrive2.enabled = false;

            TopMotherB1.enabled = false;;
            TopMotherB2.enabled = true;
        }
        if(!globalvariables.hideOtherObject_Gizmofan)
        {

            if(!(Gizmo2.renderer.material.color.a >= 1.0f))
            {
                Gizmo2.renderer.material.color = Gizmo2.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            Gizmo0.enabled = true;
            Gizmo1.enabled = false;

            BlackDrive1.enabled = true;
            BlackDrive2.enabled = true;
            BlackDrive3.enabled = false;
            fan1.enabled = true;
            fan2.enabled = false;

            newDrive1.enabled = true;
            newDrive2.enabled = true;;
            newDrive3.enabled = true;;
            newDrive4.enabled = true;;
            newDrive5.enabled = true;;
            newDrive6.enabled = true;;
            newDrive7.enabled = true;;
            newDrive8.enabled = false;;
            BackDrive1.enabled = true;
            BackDrive2.enabled = false;

            TopMotherB1.enabled = false;;
            TopMotherB2.enabled = true;
        }

        if(!globalvariables.hideOtherObject_GizmoNEWDrive)
        {
            if(!(Gizmo2.renderer.material.color.a >= 1.0f))
            {
                Gizmo2.renderer.material.color = Gizmo2.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            Gizmo0.enabled = true;
            Gizmo1.enabled = false;;

            BlackDrive1.enabled = true;
            BlackDrive2.enabled = true;
            BlackDrive3.enabled = false;
            fan1.enabled = true;
            fan2.enabled = false;

            newDrive1.enabled = true;
            newDrive2.enabled = true;;
            newDrive3.enabled = true;;
            newDrive4.enabled = true;;
            newDrive5.enabled = true;;
            newDrive6.enabled = true;;
            newDrive7.enabled = true;;
            newDrive8.enabled = false;;
            BackDrive1.enabled = true;
            BackDrive2.enabled = false;

            TopMotherB1.enabled = false;;
            TopMotherB2.enabled = true;
        }
        if(!globalvariables.hideOtherObject_GizmoBackDrive)
        {

            if(!(Gizmo2.renderer.material.color.a >= 1.0f))
            {
                Gizmo2.renderer.material.color = Gizmo2.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            Gizmo1.enabled = false;
            Gizmo0.enabled = true;
            BlackDrive1.enabled = true;
            BlackDrive2.enabled = true;
            BlackDrive3.enabled = false;
            fan1.enabled = true;
            fan2.enabled = false;

            newDrive1.enabled = true;
            newDrive2.enabled = true;;
            newDrive3.enabled = true;;
            newDrive4.enabled = true;;
            newDrive5.enabled = true;;
            newDrive6.enabled = true;;
            newDrive7.enabled = true;;
            newDrive8.enabled = false;;
            BackDrive1.enabled = true;
            BackDrive2.enabled = false;

            TopMotherB1.enabled = false;;
            TopMotherB2.enabled = true;
        }

        if(!globalvariables.hideOtherObject_GizmoTopMotherB)
        {

            if(!(Gizmo2.renderer.material.color.a >= 1.0f))
            {
                Gizmo2.renderer.material.color = Gizmo2.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            Gizmo1.enabled = false;
            Gizmo0.enabled = true;
            BlackDrive1.enabled = true;
            BlackDrive2.enabled = true;
            BlackDrive3.enabled = false;
            fan1.enabled = true;
            fan2.enabled = false;

            newDrive1.enabled = true;
            newDrive2.enabled = true;;
            newDrive3.enabled = true;;
            newDrive4.enabled = true;;
            newDrive5.enabled = true;;
            newDrive6.enabled = true;;
            newDrive7.enabled = true;;
            newDrive8.enabled = false;;
            BackDrive1.enabled = true;
            BackDrive2.enabled = false;

            TopMotherB1.enabled = false;;
            TopMotherB2.enabled = true;
        }
    }
    /// <summary>
    /// Sets alpha straight to 1.0 with no fade and keeps red, green and blue. The color is copied
    /// out, edited and written back because a struct returned by a property cannot be modified in
    /// place. Nothing in this class calls it.
    /// </summary>
    public void Main()
    {
        Color gizmoColor = Gizmo2.renderer.material.color;
        gizmoColor.a = 1f;
        Gizmo2.renderer.material.color = gizmoColor;
    }
}
