/*
 * Fades five objects out and switches which group of renderers is visible, driven by three shared
 * flags on globalvariables that Update polls every frame. Each set flag lowers the alpha of all
 * five objects' material colours by 0.01 per frame and enables one group (Drive, ENC or
 * PowerSupply) while disabling the other two. Start hides Drive3, ENC2 and PowerSupply2 at launch.
 * Main sets every alpha back to 1 and re-hides those same three renderers, returning the scene to
 * its starting look.
 */
using System;

[Serializable]
public class Transparency_All_Tomahawk : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The five objects that fade. Each must have a Renderer, because every fade step reads and
    /// writes renderer.material.color; in Unity, reading .material gives that renderer its own
    /// material instance, so the fade does not change other objects that share the asset.
    /// </summary>
    public UnityEngine.GameObject Tomahawk1;
    public UnityEngine.GameObject Tomahawk2;
    public UnityEngine.GameObject Tomahawk3;
    public UnityEngine.GameObject Tomahawk4;
    public UnityEngine.GameObject Tomahawk5;
    /// <summary>
    /// Three renderer groups whose enabled state Update sets directly, with no fading: Drive1 to
    /// Drive4, ENC1 and ENC2, and PowerSupply1 and PowerSupply2.
    /// </summary>
    public UnityEngine.Renderer Drive1;
    public UnityEngine.Renderer Drive2;
    public UnityEngine.Renderer Drive3;
    public UnityEngine.Renderer Drive4;
    public UnityEngine.Renderer ENC1;
    public UnityEngine.Renderer ENC2;
    public UnityEngine.Renderer PowerSupply1;
    public UnityEngine.Renderer PowerSupply2;

    /// <summary>
    /// Hides only the second ENC and PowerSupply renderers and the third Drive renderer. The rest
    /// stay as the scene left them until a flag is set.
    /// </summary>
    public virtual void Start()
    {
        Drive3.enabled = false;
        ENC2.enabled = false;
        PowerSupply2.enabled = false;
    }

    /// <summary>
    /// The three flag blocks run in sequence in the same frame. If more than one flag is true, the
    /// objects lose 0.01 of alpha per true flag each frame, and the enabled state written by the
    /// last true block wins, so PowerSupply beats ENC, which beats Drive.
    /// </summary>
    public virtual void Update()
    {
        // The fade is counted in frames, not time. Starting from alpha 1, an object takes about
        // 100 frames to reach zero, so the speed follows the frame rate.
        if (globalvariables.hideOtherObject_Drive == true)
        {
            // The alpha > 0 guard stops the fade, but it checks before subtracting. An alpha of
            // 0.005, for example, becomes -0.005, and only then does the fade stop.
            if (Tomahawk1.renderer.material.color.a > 0)
            {
                Tomahawk1.renderer.material.color = new UnityEngine.Color(Tomahawk1.renderer.material.color.r, Tomahawk1.renderer.material.color.g, Tomahawk1.renderer.material.color.b,
                Tomahawk1.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk2.renderer.material.color.a > 0)
            {
                Tomahawk2.renderer.material.color = new UnityEngine.Color(Tomahawk2.renderer.material.color.r, Tomahawk2.renderer.material.color.g, Tomahawk2.renderer.material.color.b,
                Tomahawk2.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk3.renderer.material.color.a > 0)
            {
                Tomahawk3.renderer.material.color = new UnityEngine.Color(Tomahawk3.renderer.material.color.r, Tomahawk3.renderer.material.color.g, Tomahawk3.renderer.material.color.b,
                Tomahawk3.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk4.renderer.material.color.a > 0)
            {
                Tomahawk4.renderer.material.color = new UnityEngine.Color(Tomahawk4.renderer.material.color.r, Tomahawk4.renderer.material.color.g, Tomahawk4.renderer.material.color.b,
                Tomahawk4.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk5.renderer.material.color.a > 0)
            {
                Tomahawk5.renderer.material.color = new UnityEngine.Color(Tomahawk5.renderer.material.color.r, Tomahawk5.renderer.material.color.g, Tomahawk5.renderer.material.color.b,
                Tomahawk5.renderer.material.color.a - 0.01f);
            }

            // Turns on all four Drive renderers, including Drive3, which Start hid, and turns off
            // both ENC and both PowerSupply renderers. This runs again every frame while the flag
            // stays set.
            Drive1.enabled = true;
            Drive2.enabled = true;
            Drive3.enabled = true;
            Drive4.enabled = true;

            ENC1.enabled = false;
            ENC2.enabled = false;

            PowerSupply1.enabled = false;
            PowerSupply2.enabled = false;
        }

        // The same fade as the Drive block, applied to the same five objects. Only the renderer
        // group that is shown differs.
        if (globalvariables.hideOtherObject_ENC_Toma == true)
        {
            if (Tomahawk1.renderer.material.color.a > 0)
            {
                Tomahawk1.renderer.material.color = new UnityEngine.Color(Tomahawk1.renderer.material.color.r, Tomahawk1.renderer.material.color.g, Tomahawk1.renderer.material.color.b,
                Tomahawk1.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk2.renderer.material.color.a > 0)
            {
                Tomahawk2.renderer.material.color = new UnityEngine.Color(Tomahawk2.renderer.material.color.r, Tomahawk2.renderer.material.color.g, Tomahawk2.renderer.material.color.b,
                Tomahawk2.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk3.renderer.material.color.a > 0)
            {
                Tomahawk3.renderer.material.color = new UnityEngine.Color(Tomahawk3.renderer.material.color.r, Tomahawk3.renderer.material.color.g, Tomahawk3.renderer.material.color.b,
                Tomahawk3.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk4.renderer.material.color.a > 0)
            {
                Tomahawk4.renderer.material.color = new UnityEngine.Color(Tomahawk4.renderer.material.color.r, Tomahawk4.renderer.material.color.g, Tomahawk4.renderer.material.color.b,
                Tomahawk4.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk5.renderer.material.color.a > 0)
            {
                Tomahawk5.renderer.material.color = new UnityEngine.Color(Tomahawk5.renderer.material.color.r, Tomahawk5.renderer.material.color.g, Tomahawk5.renderer.material.color.b,
                Tomahawk5.renderer.material.color.a - 0.01f);
            }

            // Hides all Drive renderers and shows both ENC renderers, including ENC2, which Start
            // hid.
            Drive1.enabled = false;
            Drive2.enabled = false;
            Drive3.enabled = false;
            Drive4.enabled = false;


            ENC1.enabled = true;
            ENC2.enabled = true;

            PowerSupply1.enabled = false;
            PowerSupply2.enabled = false;
        }

        // The same fade again, this time paired with showing the PowerSupply group.
        if (globalvariables.hideOtherObject_Powersupply == true)
        {
            if (Tomahawk1.renderer.material.color.a > 0)
            {
                Tomahawk1.renderer.material.color = new UnityEngine.Color(Tomahawk1.renderer.material.color.r, Tomahawk1.renderer.material.color.g, Tomahawk1.renderer.material.color.b,
                Tomahawk1.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk2.renderer.material.color.a > 0)
            {
                Tomahawk2.renderer.material.color = new UnityEngine.Color(Tomahawk2.renderer.material.color.r, Tomahawk2.renderer.material.color.g, Tomahawk2.renderer.material.color.b,
                Tomahawk2.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk3.renderer.material.color.a > 0)
            {
                Tomahawk3.renderer.material.color = new UnityEngine.Color(Tomahawk3.renderer.material.color.r, Tomahawk3.renderer.material.color.g, Tomahawk3.renderer.material.color.b,
                Tomahawk3.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk4.renderer.material.color.a > 0)
            {
                Tomahawk4.renderer.material.color = new UnityEngine.Color(Tomahawk4.renderer.material.color.r, Tomahawk4.renderer.material.color.g, Tomahawk4.renderer.material.color.b,
                Tomahawk4.renderer.material.color.a - 0.01f);
            }

            if (Tomahawk5.renderer.material.color.a > 0)
            {
                Tomahawk5.renderer.material.color = new UnityEngine.Color(Tomahawk5.renderer.material.color.r, Tomahawk5.renderer.material.color.g, Tomahawk5.renderer.material.color.b,
                Tomahawk5.renderer.material.color.a - 0.01f);
            }

            // Hides the Drive and ENC groups and shows both PowerSupply renderers, including
            // PowerSupply2.
            Drive1.enabled = false;
            Drive2.enabled = false;
            Drive3.enabled = false;
            Drive4.enabled = false;

            ENC1.enabled = false;
            ENC2.enabled = false;

            PowerSupply1.enabled = true;
            PowerSupply2.enabled = true;
        }
    }

    /// <summary>
    /// Sets alpha straight to 1 and keeps each object's RGB, so any fade is undone at once. If a
    /// flag is still true, the next Update starts fading again from 1 and re-enables that flag's
    /// group.
    /// </summary>
    public virtual void Main()
    {
        Tomahawk1.renderer.material.color = new UnityEngine.Color(Tomahawk1.renderer.material.color.r, Tomahawk1.renderer.material.color.g, Tomahawk1.renderer.material.color.b, 1f);
        Tomahawk2.renderer.material.color = new UnityEngine.Color(Tomahawk2.renderer.material.color.r, Tomahawk2.renderer.material.color.g, Tomahawk2.renderer.material.color.b, 1f);
        Tomahawk3.renderer.material.color = new UnityEngine.Color(Tomahawk3.renderer.material.color.r, Tomahawk3.renderer.material.color.g, Tomahawk3.renderer.material.color.b, 1f);
        Tomahawk4.renderer.material.color = new UnityEngine.Color(Tomahawk4.renderer.material.color.r, Tomahawk4.renderer.material.color.g, Tomahawk4.renderer.material.color.b, 1f);
        Tomahawk5.renderer.material.color = new UnityEngine.Color(Tomahawk5.renderer.material.color.r, Tomahawk5.renderer.material.color.g, Tomahawk5.renderer.material.color.b, 1f);

        // Repeats Start's hiding so the renderer groups match the launch state. It touches only
        // these three; every other renderer keeps whatever the last active flag set.
        Drive3.enabled = false;
        ENC2.enabled = false;
        PowerSupply2.enabled = false;
    }
}
