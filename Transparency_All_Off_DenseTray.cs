/*
 * Fades a dense tray assembly back to full opacity and restores a fixed set of part renderers
 * whenever any of four hide flags in globalvariables is clear. Start hides the denseTray_main
 * renderer, and Update hides it again every frame. Update then runs up to four identical blocks,
 * one for each clear flag. Each block raises the material alpha of the sixteen tray objects by
 * 0.01 until it reaches 1, switches DenseTray3a on, shows the 3U back component, drive, enclosures
 * and first two power supplies, and hides their 6U counterparts and the third power supply. Main
 * skips the fade and sets every tray's alpha to 1 at once; nothing in this class ever lowers
 * alpha.
 */
using System;
using UnityEngine;

[Serializable]
public class Transparency_All_Off_DenseTray : MonoBehaviour
{
    /// <summary>
    /// denseTray_main is turned off in Start and again at the top of every Update, so turning it on
    /// from anywhere else lasts only until this component's next Update.
    /// </summary>
    public Renderer denseTray_main;

//////////////////////////////////////////////////////////////////Dense Tray//

    public GameObject DenseTray1;	//PCB 3U
    public GameObject DenseTray2;	//PCB 3U
    public GameObject DenseTray4;	//PCB 3U

    public GameObject DenseTray5;	//PCB 3U
    public GameObject DenseTray6;	//PCB 3U
    public GameObject DenseTray7;	//PCB 3U
    public GameObject DenseTray8;	//PCB 3U
    public GameObject DenseTray9;	//PCB 3U
    public GameObject DenseTray10;	//PCB 3U
    public GameObject DenseTray11;	//PCB 3U
    public GameObject DenseTray12;	//PCB 3U
    public GameObject DenseTray13;	//PCB 3U
    public GameObject DenseTray14;	//PCB 3U
    public GameObject DenseTray15;	//PCB 3U
    public GameObject DenseTray16;	//PCB 3U
    public GameObject DenseTray17;	//PCB 3U
    /// <summary>
    /// DenseTray3a is a Renderer, not a GameObject, so it is never faded. Every Update block simply
    /// switches it on, in the place where a third tray would come in the sequence.
    /// </summary>
    public Renderer DenseTray3a;	//BACK COMPONENT

    /// <summary>
    /// These eleven renderers are only switched on or off, never faded. Every block in Update sets
    /// them the same way, and nothing in this class ever sets them the opposite way.
    /// </summary>
    public Renderer backcomponent1;	//3U BACK COMPONENT
    public Renderer backcomponent2;	//6U BACK COMPONENT
    public Renderer Drive1;	//3U HDD
    public Renderer Drive2;	//6U HDD
    public Renderer ENC1;	//3U ENC
    public Renderer ENC2;	//3U ENC
    public Renderer ENC3;	//3U ENC
    public Renderer ENC4;	//6U ENC
    public Renderer PowerSupply1;
    public Renderer PowerSupply2;
    public Renderer PowerSupply3;

    /// <summary>
    /// Unity creates MonoBehaviours itself, so setup belongs in Start rather than here. This
    /// constructor does nothing.
    /// </summary>
    public Transparency_All_Off_DenseTray()
    {
    }

    /// <summary>
    /// Runs once before the first Update, so denseTray_main is already hidden on the first rendered
    /// frame.
    /// </summary>
    public virtual void Start()
    {
        denseTray_main.enabled = false;
    }

    public virtual void Update()
    {
        // Repeating this every frame keeps the main renderer hidden even if it gets enabled
        // between frames. It runs regardless of the four flags.
        denseTray_main.enabled = false;
        // Scratch value shared by every tray step below. Color is a struct and material.color is a
        // property, so alpha can't be assigned in place. Each tray's color is copied out, its
        // alpha is changed, and the whole color is written back.
        Color color;

        // First of four blocks, each gated by its own flag being false. The blocks are identical,
        // so it doesn't matter which flag is clear, but their effects add up within one frame.
        // With k flags clear, a tray below full gains up to 0.01·k alpha per frame. With all four
        // clear, a tray at 0 reaches 1 in about 25 frames; with one clear it takes about 100
        // frames.
        if (!globalvariables.hideOtherObject_DenseBackComp)
        {
            // The < 1 guard stops the climb. Because the step is fixed, the last step can
            // overshoot: 0.995 becomes 1.005, and the guard then leaves it alone. The step is
            // applied per Update call and not scaled by frame time, so the fade's length in
            // seconds follows the frame rate.
            if (DenseTray1.renderer.material.color.a < 1f)
            {
                color = DenseTray1.renderer.material.color;
                // Only alpha changes; red, green and blue are written back as they were read.
                color.a += 0.01f;
                DenseTray1.renderer.material.color = color;
            }
            if (DenseTray2.renderer.material.color.a < 1f)
            {
                color = DenseTray2.renderer.material.color;
                color.a += 0.01f;
                DenseTray2.renderer.material.color = color;
            }
            // Set on every pass through the block, even when all trays are already at full alpha,
            // so DenseTray3a shows at once while the other trays are still fading in.
            DenseTray3a.enabled = true;
            if (DenseTray4.renderer.material.color.a < 1f)
            {
                color = DenseTray4.renderer.material.color;
                color.a += 0.01f;
                DenseTray4.renderer.material.color = color;
            }
            if (DenseTray5.renderer.material.color.a < 1f)
            {
                color = DenseTray5.renderer.material.color;
                color.a += 0.01f;
                DenseTray5.renderer.material.color = color;
            }
            if (DenseTray6.renderer.material.color.a < 1f)
            {
                color = DenseTray6.renderer.material.color;
                color.a += 0.01f;
                DenseTray6.renderer.material.color = color;
            }
            if (DenseTray7.renderer.material.color.a < 1f)
            {
                color = DenseTray7.renderer.material.color;
                color.a += 0.01f;
                DenseTray7.renderer.material.color = color;
            }
            if (DenseTray8.renderer.material.color.a < 1f)
            {
                color = DenseTray8.renderer.material.color;
                color.a += 0.01f;
                DenseTray8.renderer.material.color = color;
            }
            if (DenseTray9.renderer.material.color.a < 1f)
            {
                color = DenseTray9.renderer.material.color;
                color.a += 0.01f;
                DenseTray9.renderer.material.color = color;
            }
            if (DenseTray10.renderer.material.color.a < 1f)
            {
                color = DenseTray10.renderer.material.color;
                color.a += 0.01f;
                DenseTray10.renderer.material.color = color;
            }
            if (DenseTray11.renderer.material.color.a < 1f)
            {
                color = DenseTray11.renderer.material.color;
                color.a += 0.01f;
                DenseTray11.renderer.material.color = color;
            }
            if (DenseTray12.renderer.material.color.a < 1f)
            {
                color = DenseTray12.renderer.material.color;
                color.a += 0.01f;
                DenseTray12.renderer.material.color = color;
            }
            if (DenseTray13.renderer.material.color.a < 1f)
            {
                color = DenseTray13.renderer.material.color;
                color.a += 0.01f;
                DenseTray13.renderer.material.color = color;
            }
            if (DenseTray14.renderer.material.color.a < 1f)
            {
                color = DenseTray14.renderer.material.color;
                color.a += 0.01f;
                DenseTray14.renderer.material.color = color;
            }
            if (DenseTray15.renderer.material.color.a < 1f)
            {
                color = DenseTray15.renderer.material.color;
                color.a += 0.01f;
                DenseTray15.renderer.material.color = color;
            }
            if (DenseTray16.renderer.material.color.a < 1f)
            {
                color = DenseTray16.renderer.material.color;
                color.a += 0.01f;
                DenseTray16.renderer.material.color = color;
            }
            if (DenseTray17.renderer.material.color.a < 1f)
            {
                color = DenseTray17.renderer.material.color;
                color.a += 0.01f;
                DenseTray17.renderer.material.color = color;
            }
            // These switches come after the fades and do not depend on the tray alphas. The 3U
            // parts therefore appear at full visibility on the first frame a flag is clear, while
            // the trays may still be partly transparent.
            backcomponent1.enabled = true;
            // The 6U back component is hidden, paired with the 3U one shown above.
            backcomponent2.enabled = false;
            Drive1.enabled = true;
            Drive2.enabled = false;
            ENC1.enabled = true;
            ENC2.enabled = true;
            ENC3.enabled = true;
            // ENC4 is hidden while ENC1 to ENC3 are shown.
            ENC4.enabled = false;
            PowerSupply1.enabled = true;
            PowerSupply2.enabled = true;
            // Only the first two power supplies stay visible.
            PowerSupply3.enabled = false;
        }

        // Same as the block above, gated by hideOtherObject_DenseDrive. Each guard is checked
        // again here, so a tray that reached 1 in the first block this frame is skipped. A tray
        // still below 1 gets a second 0.01 step.
        if (!globalvariables.hideOtherObject_DenseDrive)
        {
            // For example, a tray at 0.5 that went to 0.51 in the first block goes to 0.52 here in
            // the same frame.
            if (DenseTray1.renderer.material.color.a < 1f)
            {
                color = DenseTray1.renderer.material.color;
                color.a += 0.01f;
                DenseTray1.renderer.material.color = color;
            }
            if (DenseTray2.renderer.material.color.a < 1f)
            {
                color = DenseTray2.renderer.material.color;
                color.a += 0.01f;
                DenseTray2.renderer.material.color = color;
            }
            // Setting this again when the first block already ran changes nothing.
            DenseTray3a.enabled = true;
            if (DenseTray4.renderer.material.color.a < 1f)
            {
                color = DenseTray4.renderer.material.color;
                color.a += 0.01f;
                DenseTray4.renderer.material.color = color;
            }
            if (DenseTray5.renderer.material.color.a < 1f)
            {
                color = DenseTray5.renderer.material.color;
                color.a += 0.01f;
                DenseTray5.renderer.material.color = color;
            }
            if (DenseTray6.renderer.material.color.a < 1f)
            {
                color = DenseTray6.renderer.material.color;
                color.a += 0.01f;
                DenseTray6.renderer.material.color = color;
            }
            if (DenseTray7.renderer.material.color.a < 1f)
            {
                color = DenseTray7.renderer.material.color;
                color.a += 0.01f;
                DenseTray7.renderer.material.color = color;
            }
            if (DenseTray8.renderer.material.color.a < 1f)
            {
                color = DenseTray8.renderer.material.color;
                color.a += 0.01f;
                DenseTray8.renderer.material.color = color;
            }
            if (DenseTray9.renderer.material.color.a < 1f)
            {
                color = DenseTray9.renderer.material.color;
                color.a += 0.01f;
                DenseTray9.renderer.material.color = color;
            }
            if (DenseTray10.renderer.material.color.a < 1f)
            {
                color = DenseTray10.renderer.material.color;
                color.a += 0.01f;
                DenseTray10.renderer.material.color = color;
            }
            if (DenseTray11.renderer.material.color.a < 1f)
            {
                color = DenseTray11.renderer.material.color;
                color.a += 0.01f;
                DenseTray11.renderer.material.color = color;
            }
            if (DenseTray12.renderer.material.color.a < 1f)
            {
                color = DenseTray12.renderer.material.color;
                color.a += 0.01f;
                DenseTray12.renderer.material.color = color;
            }
            if (DenseTray13.renderer.material.color.a < 1f)
            {
                color = DenseTray13.renderer.material.color;
                color.a += 0.01f;
                DenseTray13.renderer.material.color = color;
            }
            if (DenseTray14.renderer.material.color.a < 1f)
            {
                color = DenseTray14.renderer.material.color;
                color.a += 0.01f;
                DenseTray14.renderer.material.color = color;
            }
            if (DenseTray15.renderer.material.color.a < 1f)
            {
                color = DenseTray15.renderer.material.color;
                color.a += 0.01f;
                DenseTray15.renderer.material.color = color;
            }
            if (DenseTray16.renderer.material.color.a < 1f)
            {
                color = DenseTray16.renderer.material.color;
                color.a += 0.01f;
                DenseTray16.renderer.material.color = color;
            }
            if (DenseTray17.renderer.material.color.a < 1f)
            {
                color = DenseTray17.renderer.material.color;
                color.a += 0.01f;
                DenseTray17.renderer.material.color = color;
            }
            // With several blocks running, these assignments repeat the same values, so the final
            // state is the same as with one block.
            backcomponent1.enabled = true;
            backcomponent2.enabled = false;
            Drive1.enabled = true;
            Drive2.enabled = false;
            ENC1.enabled = true;
            ENC2.enabled = true;
            ENC3.enabled = true;
            ENC4.enabled = false;
            PowerSupply1.enabled = true;
            PowerSupply2.enabled = true;
            PowerSupply3.enabled = false;
        }

        // Third identical block, gated by hideOtherObject_DenseENC. Its 0.01 steps add to any made
        // earlier in this frame.
        if (!globalvariables.hideOtherObject_DenseENC)
        {
            if (DenseTray1.renderer.material.color.a < 1f)
            {
                color = DenseTray1.renderer.material.color;
                color.a += 0.01f;
                DenseTray1.renderer.material.color = color;
            }
            if (DenseTray2.renderer.material.color.a < 1f)
            {
                color = DenseTray2.renderer.material.color;
                color.a += 0.01f;
                DenseTray2.renderer.material.color = color;
            }
            // DenseTray3a is switched on here too, so any single clear flag is enough to show it.
            DenseTray3a.enabled = true;
            if (DenseTray4.renderer.material.color.a < 1f)
            {
                color = DenseTray4.renderer.material.color;
                color.a += 0.01f;
                DenseTray4.renderer.material.color = color;
            }
            if (DenseTray5.renderer.material.color.a < 1f)
            {
                color = DenseTray5.renderer.material.color;
                color.a += 0.01f;
                DenseTray5.renderer.material.color = color;
            }
            if (DenseTray6.renderer.material.color.a < 1f)
            {
                color = DenseTray6.renderer.material.color;
                color.a += 0.01f;
                DenseTray6.renderer.material.color = color;
            }
            if (DenseTray7.renderer.material.color.a < 1f)
            {
                color = DenseTray7.renderer.material.color;
                color.a += 0.01f;
                DenseTray7.renderer.material.color = color;
            }
            if (DenseTray8.renderer.material.color.a < 1f)
            {
                color = DenseTray8.renderer.material.color;
                color.a += 0.01f;
                DenseTray8.renderer.material.color = color;
            }
            if (DenseTray9.renderer.material.color.a < 1f)
            {
                color = DenseTray9.renderer.material.color;
                color.a += 0.01f;
                DenseTray9.renderer.material.color = color;
            }
            if (DenseTray10.renderer.material.color.a < 1f)
            {
                color = DenseTray10.renderer.material.color;
                color.a += 0.01f;
                DenseTray10.renderer.material.color = color;
            }
            if (DenseTray11.renderer.material.color.a < 1f)
            {
                color = DenseTray11.renderer.material.color;
                color.a += 0.01f;
                DenseTray11.renderer.material.color = color;
            }
            if (DenseTray12.renderer.material.color.a < 1f)
            {
                color = DenseTray12.renderer.material.color;
                color.a += 0.01f;
                DenseTray12.renderer.material.color = color;
            }
            if (DenseTray13.renderer.material.color.a < 1f)
            {
                color = DenseTray13.renderer.material.color;
                color.a += 0.01f;
                DenseTray13.renderer.material.color = color;
            }
            if (DenseTray14.renderer.material.color.a < 1f)
            {
                color = DenseTray14.renderer.material.color;
                color.a += 0.01f;
                DenseTray14.renderer.material.color = color;
            }
            if (DenseTray15.renderer.material.color.a < 1f)
            {
                color = DenseTray15.renderer.material.color;
                color.a += 0.01f;
                DenseTray15.renderer.material.color = color;
            }
            if (DenseTray16.renderer.material.color.a < 1f)
            {
                color = DenseTray16.renderer.material.color;
                color.a += 0.01f;
                DenseTray16.renderer.material.color = color;
            }
            if (DenseTray17.renderer.material.color.a < 1f)
            {
                color = DenseTray17.renderer.material.color;
                color.a += 0.01f;
                DenseTray17.renderer.material.color = color;
            }
            // These are the same visibility settings as in the other blocks, so the enclosure flag
            // does not select different parts.
            backcomponent1.enabled = true;
            backcomponent2.enabled = false;
            Drive1.enabled = true;
            Drive2.enabled = false;
            ENC1.enabled = true;
            ENC2.enabled = true;
            ENC3.enabled = true;
            ENC4.enabled = false;
            PowerSupply1.enabled = true;
            PowerSupply2.enabled = true;
            PowerSupply3.enabled = false;
        }

        // Fourth identical block, gated by hideOtherObject_DensePowersupply. When all four flags
        // are set, none of the blocks run. The trays then keep whatever alpha they have, and the
        // part renderers keep their last state; only denseTray_main is still forced off.
        if (!globalvariables.hideOtherObject_DensePowersupply)
        {
            // When this is the only clear flag, this block alone gives the 0.01-per-frame rate.
            if (DenseTray1.renderer.material.color.a < 1f)
            {
                color = DenseTray1.renderer.material.color;
                color.a += 0.01f;
                DenseTray1.renderer.material.color = color;
            }
            if (DenseTray2.renderer.material.color.a < 1f)
            {
                color = DenseTray2.renderer.material.color;
                color.a += 0.01f;
                DenseTray2.renderer.material.color = color;
            }
            DenseTray3a.enabled = true;
            if (DenseTray4.renderer.material.color.a < 1f)
            {
                color = DenseTray4.renderer.material.color;
                color.a += 0.01f;
                DenseTray4.renderer.material.color = color;
            }
            if (DenseTray5.renderer.material.color.a < 1f)
            {
                color = DenseTray5.renderer.material.color;
                color.a += 0.01f;
                DenseTray5.renderer.material.color = color;
            }
            if (DenseTray6.renderer.material.color.a < 1f)
            {
                color = DenseTray6.renderer.material.color;
                color.a += 0.01f;
                DenseTray6.renderer.material.color = color;
            }
            if (DenseTray7.renderer.material.color.a < 1f)
            {
                color = DenseTray7.renderer.material.color;
                color.a += 0.01f;
                DenseTray7.renderer.material.color = color;
            }
            if (DenseTray8.renderer.material.color.a < 1f)
            {
                color = DenseTray8.renderer.material.color;
                color.a += 0.01f;
                DenseTray8.renderer.material.color = color;
            }
            if (DenseTray9.renderer.material.color.a < 1f)
            {
                color = DenseTray9.renderer.material.color;
                color.a += 0.01f;
                DenseTray9.renderer.material.color = color;
            }
            if (DenseTray10.renderer.material.color.a < 1f)
            {
                color = DenseTray10.renderer.material.color;
                color.a += 0.01f;
                DenseTray10.renderer.material.color = color;
            }
            if (DenseTray11.renderer.material.color.a < 1f)
            {
                color = DenseTray11.renderer.material.color;
                color.a += 0.01f;
                DenseTray11.renderer.material.color = color;
            }
            if (DenseTray12.renderer.material.color.a < 1f)
            {
                color = DenseTray12.renderer.material.color;
                color.a += 0.01f;
                DenseTray12.renderer.material.color = color;
            }
            if (DenseTray13.renderer.material.color.a < 1f)
            {
                color = DenseTray13.renderer.material.color;
                color.a += 0.01f;
                DenseTray13.renderer.material.color = color;
            }
            if (DenseTray14.renderer.material.color.a < 1f)
            {
                color = DenseTray14.renderer.material.color;
                color.a += 0.01f;
                DenseTray14.renderer.material.color = color;
            }
            if (DenseTray15.renderer.material.color.a < 1f)
            {
                color = DenseTray15.renderer.material.color;
                color.a += 0.01f;
                DenseTray15.renderer.material.color = color;
            }
            if (DenseTray16.renderer.material.color.a < 1f)
            {
                color = DenseTray16.renderer.material.color;
                color.a += 0.01f;
                DenseTray16.renderer.material.color = color;
            }
            if (DenseTray17.renderer.material.color.a < 1f)
            {
                color = DenseTray17.renderer.material.color;
                color.a += 0.01f;
                DenseTray17.renderer.material.color = color;
            }
            // PowerSupply3 is hidden below even though this block is gated by the power supply
            // flag. All four blocks treat the power supplies the same way.
            backcomponent1.enabled = true;
            backcomponent2.enabled = false;
            Drive1.enabled = true;
            Drive2.enabled = false;
            ENC1.enabled = true;
            ENC2.enabled = true;
            ENC3.enabled = true;
            ENC4.enabled = false;
            PowerSupply1.enabled = true;
            PowerSupply2.enabled = true;
            PowerSupply3.enabled = false;
        }
    }

    /// <summary>
    /// Sets all sixteen trays to full alpha in one call instead of stepping by 0.01. It ignores the
    /// four flags and leaves DenseTray3a, denseTray_main and the on/off renderers as they are. It
    /// uses the same tray fields as Update, so the same rule applies: a missing renderer throws and
    /// stops the remaining trays.
    /// </summary>
    public virtual void Main()
    {
        // Reused for each tray, as in Update, because the struct must be copied out and written
        // back.
        Color color;

        // Alpha is set outright, so a value above 1 left by Update's overshoot also becomes
        // exactly 1. Red, green and blue keep their current values.
        color = DenseTray1.renderer.material.color;
        color.a = 1f;
        DenseTray1.renderer.material.color = color;

        color = DenseTray2.renderer.material.color;
        color.a = 1f;
        DenseTray2.renderer.material.color = color;

        // DenseTray3 does not exist, so the sequence goes from 2 to 4, matching Update.
        color = DenseTray4.renderer.material.color;
        color.a = 1f;
        DenseTray4.renderer.material.color = color;

        color = DenseTray5.renderer.material.color;
        color.a = 1f;
        DenseTray5.renderer.material.color = color;

        color = DenseTray6.renderer.material.color;
        color.a = 1f;
        DenseTray6.renderer.material.color = color;

        color = DenseTray7.renderer.material.color;
        color.a = 1f;
        DenseTray7.renderer.material.color = color;

        color = DenseTray8.renderer.material.color;
        color.a = 1f;
        DenseTray8.renderer.material.color = color;

        color = DenseTray9.renderer.material.color;
        color.a = 1f;
        DenseTray9.renderer.material.color = color;

        color = DenseTray10.renderer.material.color;
        color.a = 1f;
        DenseTray10.renderer.material.color = color;

        color = DenseTray11.renderer.material.color;
        color.a = 1f;
        DenseTray11.renderer.material.color = color;

        color = DenseTray12.renderer.material.color;
        color.a = 1f;
        DenseTray12.renderer.material.color = color;

        color = DenseTray13.renderer.material.color;
        color.a = 1f;
        DenseTray13.renderer.material.color = color;

        color = DenseTray14.renderer.material.color;
        color.a = 1f;
        DenseTray14.renderer.material.color = color;

        color = DenseTray15.renderer.material.color;
        color.a = 1f;
        DenseTray15.renderer.material.color = color;

        color = DenseTray16.renderer.material.color;
        color.a = 1f;
        DenseTray16.renderer.material.color = color;

        // Last tray. After this call every tray alpha equals 1, so Update's < 1 guards skip all
        // trays until something lowers an alpha again.
        color = DenseTray17.renderer.material.color;
        color.a = 1f;
        DenseTray17.renderer.material.color = color;
    }
}
