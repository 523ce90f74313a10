/*
 * While any of three global hide flags is false, raises five casing objects back toward full
 * opacity a small step per frame and resets eight renderers to one visibility pattern. Update
 * reads the flags from globalvariables. For each false flag it adds 0.01 alpha to every Tomahawk
 * object still below 1.0, then writes the renderer states. Main instead sets all five alphas to
 * 1.0 at once. Each casing is tested on its own, so objects starting at different alphas finish on
 * different frames.
 */
using UnityEngine;

/// <summary>
/// Same fade-back behaviour for the five Tomahawk casing objects, driven by three flags. As in the
/// Gizmo script, each flag's block sets the same resting view: Drive3, ENC2 and PowerSupply2 hidden.
/// </summary>
[System.Serializable]
public class Transparency_All_off_Tomahawk : MonoBehaviour
{
    /// <summary>
    /// These objects are faded through their renderer material color only. All five must be
    /// assigned, since none is null-checked.
    /// </summary>
    public GameObject Tomahawk1;
    public GameObject Tomahawk2;
    public GameObject Tomahawk3;
    public GameObject Tomahawk4;
    public GameObject Tomahawk5;

    /// <summary>
    /// Drive1, Drive2 and Drive4 are shown; Drive3 is the one hidden.
    /// </summary>
    public Renderer Drive1;
    public Renderer Drive2;
    public Renderer Drive3;
    public Renderer Drive4;

    public Renderer ENC1;
    public Renderer ENC2;

    public Renderer PowerSupply1;
    public Renderer PowerSupply2;


    public void Start()
    {

    }
    public void Update()
    {
        // Every block sets the same renderers, so with any of the three flags false, Drive3, ENC2
        // and PowerSupply2 end up hidden, as Transparency_All_Tomahawk's Start leaves them.
        if(!globalvariables.hideOtherObject_Drive)
        {
            // Each casing is checked separately, so one that is already opaque is left alone while
            // the others keep rising. Example: with one flag false, Tomahawk1 at 0.9 and Tomahawk2
            // at 0.7 reach 1.0 after about 10 and 30 frames.
            if(!(Tomahawk1.renderer.material.color.a >= 1.0f))
            {
                // The sum must be written back, because material.color returns a copy of the Color
                // struct.
                Tomahawk1.renderer.material.color = Tomahawk1.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk2.renderer.material.color.a >= 1.0f))
            {
                Tomahawk2.renderer.material.color = Tomahawk2.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk3.renderer.material.color.a >= 1.0f))
            {
                Tomahawk3.renderer.material.color = Tomahawk3.renderer.material.color + new Color(0, 0, 0, 0.01f); 
            }
            if(!(Tomahawk4.renderer.material.color.a >= 1.0f))
            {
                Tomahawk4.renderer.material.color = Tomahawk4.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk5.renderer.material.color.a >= 1.0f))
            {
                Tomahawk5.renderer.material.color = Tomahawk5.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }

            // These are fixed values, not toggles. While any flag is false these eight renderers
            // are rewritten every frame, so enabling Drive3 elsewhere lasts only until this Update
            // next runs with a false flag.
            Drive1.enabled = true;
            Drive2.enabled = true;
            Drive3.enabled = false;
            Drive4.enabled = true;

            ENC1.enabled = true;
            ENC2.enabled = false;

            PowerSupply1.enabled = true;
            PowerSupply2.enabled = false;
        }


        // This block runs even when the one above also ran. With two or three flags false, each
        // casing gains up to 0.02 or 0.03 alpha per frame.
        if(!globalvariables.hideOtherObject_ENC_Toma)
        {
            if(!(Tomahawk1.renderer.material.color.a >= 1.0f))
            {
                Tomahawk1.renderer.material.color = Tomahawk1.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk2.renderer.material.color.a >= 1.0f))
            {
                Tomahawk2.renderer.material.color = Tomahawk2.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk3.renderer.material.color.a >= 1.0f))
            {
                Tomahawk3.renderer.material.color = Tomahawk3.renderer.material.color + new Color(0, 0, 0, 0.01f); 
            }
            if(!(Tomahawk4.renderer.material.color.a >= 1.0f))
            {
                Tomahawk4.renderer.material.color = Tomahawk4.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk5.renderer.material.color.a >= 1.0f))
            {
                Tomahawk5.renderer.material.color = Tomahawk5.renderer.material.color + new Color(0, 0, 0, 0.01f); 
            }
            Drive1.enabled = true;
            Drive2.enabled = true;
            Drive3.enabled = false;
            Drive4.enabled = true;

            ENC1.enabled = true;
            ENC2.enabled = false;

            PowerSupply1.enabled = true;
            PowerSupply2.enabled = false;
        }
        

        // This is the last of the three blocks. Its renderer writes match the other two, so the
        // order of the blocks does not change the final visibility.
        if(!globalvariables.hideOtherObject_Powersupply)
        {
            if(!(Tomahawk1.renderer.material.color.a >= 1.0f))
            {
                Tomahawk1.renderer.material.color = Tomahawk1.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk2.renderer.material.color.a >= 1.0f))
            {
                Tomahawk2.renderer.material.color = Tomahawk2.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk3.renderer.material.color.a >= 1.0f))
            {
                Tomahawk3.renderer.material.color = Tomahawk3.renderer.material.color + new Color(0, 0, 0, 0.01f); 
            }
            if(!(Tomahawk4.renderer.material.color.a >= 1.0f))
            {
                Tomahawk4.renderer.material.color = Tomahawk4.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }
            if(!(Tomahawk5.renderer.material.color.a >= 1.0f))
            {
                Tomahawk5.renderer.material.color = Tomahawk5.renderer.material.color + new Color(0, 0, 0, 0.01f);
            }

            Drive1.enabled = true;
            Drive2.enabled = true;
            Drive3.enabled = false;
            Drive4.enabled = true;

            ENC1.enabled = true;
            ENC2.enabled = false;

            PowerSupply1.enabled = true;
            PowerSupply2.enabled = false;

        }
    }

    /// <summary>
    /// Sets all five alphas to 1.0 with no fade, keeping each color's red, green and blue. It
    /// leaves the renderers' enabled states untouched, and nothing in this class calls it.
    /// </summary>
    public void Main()
    {
        Color color1 = Tomahawk1.renderer.material.color;
        color1.a = 1f;
        Tomahawk1.renderer.material.color = color1;
        Color color2 = Tomahawk2.renderer.material.color;
        color2.a = 1f;
        Tomahawk2.renderer.material.color = color2;
        Color color3 = Tomahawk3.renderer.material.color;
        color3.a = 1f;
        Tomahawk3.renderer.material.color = color3;
        Color color4 = Tomahawk4.renderer.material.color;
        color4.a = 1f;
        Tomahawk4.renderer.material.color = color4;
        Color color5 = Tomahawk5.renderer.material.color;
        color5.a = 1f;
        Tomahawk5.renderer.material.color = color5;
    }
}
