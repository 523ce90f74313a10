/*
 * Fades six module objects back to full opacity and restores a fixed pattern of part renderers
 * whenever any of ten shared hide flags is off. Each frame, Update tests the flags on
 * globalvariables in a fixed order. For every flag that is false, it raises each module's material
 * alpha by 0.01 until it reaches 1, then writes the same enabled values to the part renderers.
 * Because the blocks run one after another in a single frame, several false flags speed up the
 * fade, and for any renderer the blocks disagree on, the last block to run decides the result.
 * Main snaps all six alphas straight to 1 and leaves the renderers untouched.
 */
using UnityEngine;

/// <summary>
/// Serializable is placed on the class; Unity already serializes a MonoBehaviour's public fields,
/// so the references below appear in the Inspector either way and each needs to be filled in there.
/// </summary>
[System.Serializable]
public class Transparency_All_off_BlockModule : MonoBehaviour
{
    /// <summary>
    /// These are the six objects whose material alpha Update fades up and Main sets to 1. Every
    /// access goes through the object's renderer, so an unassigned module, or one without a
    /// renderer, throws and stops the rest of that frame's Update.
    /// </summary>
    public GameObject Blk_Module1;
    public GameObject Blk_Module2;
    public GameObject Blk_Module3;
    public GameObject Blk_Module4;
    public GameObject Blk_Module5;
    public GameObject Blk_Module6;

    /// <summary>
    /// These part renderers are switched only through Renderer.enabled, which hides or shows them
    /// while leaving their GameObjects active. TWO32 is turned off by every block that runs, while
    /// TWO12, TWO22 and TWO1 to TWO3 are turned on.
    /// </summary>
    public Renderer TWO12;
    public Renderer TWO22;
    public Renderer TWO32;
    public Renderer TWO1;
    public Renderer TWO2;
    public Renderer TWO3;
    /// <summary>
    /// Among these, THREE2 is the only one any block turns off; THREE1, THREE11 and THREE1a to
    /// THREE3a are always turned on.
    /// </summary>
    public Renderer THREE1;
    public Renderer THREE11;
    public Renderer THREE2;
    public Renderer THREE1a;
    public Renderer THREE2a;
    public Renderer THREE3a;
    /// <summary>
    /// FOUR1 and FOUR2 are turned on and FOUR3 off by every block, whichever flag triggered it.
    /// </summary>
    public Renderer FOUR1;
    public Renderer FOUR2;
    public Renderer FOUR3;
    /// <summary>
    /// FIVE5 is the one FIVE renderer that every block disables.
    /// </summary>
    public Renderer FIVE1;
    public Renderer FIVE2;
    public Renderer FIVE3;
    public Renderer FIVE4;
    public Renderer FIVE5;
    /// <summary>
    /// Both dummy renderers are the first renderers enabled after the fade steps in each block, and
    /// no block ever disables them.
    /// </summary>
    public Renderer FOUR_dummy;
    public Renderer FIVE_dummy;
    /// <summary>
    /// From here to bottomFan3, each numbered group follows one rule: the earlier members are
    /// switched on and the last member is switched off. This leaves belowPowerSupply2, PowerUnit2,
    /// processorBlade2 and bottomFan3 disabled whenever any block runs.
    /// </summary>
    public Renderer belowPowerSupply1;
    public Renderer belowPowerSupply2;
    public Renderer PowerUnit1;
    public Renderer PowerUnit2;
    public Renderer processorBlade1;
    public Renderer processorBlade2;
    public Renderer bottomFan1;
    public Renderer bottomFan2;
    public Renderer bottomFan3;

    /// <summary>
    /// topfanboard1 and topfan1 are enabled and topfanboard2 and topfan2 disabled by every block,
    /// including the blocks tied to the topfan and TopFanBoard flags.
    /// </summary>
    public Renderer topfanboard1;
    public Renderer topfanboard2;
    public Renderer topfan1;
    public Renderer topfan2;

    /// <summary>
    /// SSDCard1 is the only renderer whose state differs between the blocks in Update.
    /// </summary>
    public Renderer SSDCard1;
    /// <summary>
    /// SSDCard2 is written false by all ten blocks, including the one that turns SSDCard1 on.
    /// </summary>
    public Renderer SSDCard2;
    // Use this for initialization
    public virtual void  Start ()
{
	
	}
	
	// Update is called once per frame
	public virtual void  Update ()
{
        // There are no else branches: a true flag just skips its block, and nothing in this class
        // lowers alpha or re-enables the renderers the blocks turn off. With all ten flags true,
        // Update changes nothing. The flags are read fresh every frame, so a flag turning false
        // resumes the fade from whatever alpha each module holds.
        if (!globalvariables.hideOtherObject_ONE)
        {
            // The not-at-least-1 form acts like less-than-1 for ordinary values, but it also lets
            // a NaN alpha through, which stays NaN after the step. Because the test only gates the
            // step, the last increment can leave alpha slightly above 1; for example, 0.995
            // becomes 1.005.
            if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
            {
                // Color is a struct, so material.color returns a copy. The alpha is changed on
                // this local and the whole color is written back, which keeps r, g and b as they
                // were. Assigning to material.color.a directly would not compile.
                Color color = Blk_Module1.renderer.material.color;
                // The alpha is read from the material a second time instead of from the local
                // copy, and both hold the same value here. At 0.01 per step, going from 0 to 1
                // takes about 100 steps, which is about 100 frames when only this one flag is
                // false.
                float a = Blk_Module1.renderer.material.color.a + 0.01f;
                color.a = a;
                // In Unity, reading renderer.material gives this renderer its own material
                // instance, so the fade changes only this module and not other objects that used
                // the same shared material.
                Blk_Module1.renderer.material.color = color;
            }


            // Each module is checked against its own alpha, so modules that start at different
            // alphas reach 1 on different frames, and a module already at 1 is simply skipped.
            if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
            {
                Color color2 = Blk_Module2.renderer.material.color;
                float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
                color2.a = a2;
                Blk_Module2.renderer.material.color = color2;
            }
            if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
            {
                Color color3 = Blk_Module3.renderer.material.color;
                float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
                color3.a = a3;
                Blk_Module3.renderer.material.color = color3;
            }
            if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
            {
                Color color4 = Blk_Module4.renderer.material.color;
                float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
                color4.a = a4;
                Blk_Module4.renderer.material.color = color4;
            }
            if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
            {
                Color color5 = Blk_Module5.renderer.material.color;
                float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
                color5.a = a5;
                Blk_Module5.renderer.material.color = color5;
            }
            if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
            {
                Color color6 = Blk_Module6.renderer.material.color;
                float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
                color6.a = a6;
                Blk_Module6.renderer.material.color = color6;
            }
            // From here on, the block writes fixed values that do not depend on alpha. The
            // renderers therefore switch fully on the first frame the flag is false, while the
            // modules are still partway through their fade.
            FOUR_dummy.enabled = true;
            FIVE_dummy.enabled = true;

            TWO12.enabled = true;
            TWO22.enabled = true;
            TWO32.enabled = false;
            TWO1.enabled = true;
            TWO2.enabled = true;
            TWO3.enabled = true;

            THREE1.enabled = true;
            THREE11.enabled = true;
            THREE2.enabled = false;
            THREE1a.enabled = true;
            THREE2a.enabled = true;
            THREE3a.enabled = true;
            FOUR1.enabled = true;
            FOUR2.enabled = true;
            FOUR3.enabled = false;

            // Like the nine blocks after it, this block switches FIVE1 to FIVE4 on.
            FIVE1.enabled = true;
            FIVE2.enabled = true;
            FIVE3.enabled = true;
            FIVE4.enabled = true;
            FIVE5.enabled = false;
            // belowPowerSupply1 is on and belowPowerSupply2 is off here and in all nine other
            // blocks, so no combination of flags shows belowPowerSupply2 through this method.
            belowPowerSupply1.enabled = true;
            belowPowerSupply2.enabled = false;
            PowerUnit1.enabled = true;
            PowerUnit2.enabled = false;
            // processorBlade2 is disabled even inside the block keyed to
            // hideOtherObject_processorBlade further down.
            processorBlade1.enabled = true;
            processorBlade2.enabled = false;
            bottomFan1.enabled = true;
            bottomFan2.enabled = true;
            bottomFan3.enabled = false;

            topfanboard1.enabled = true;
            topfanboard2.enabled = false;
            topfan1.enabled = true;
            topfan2.enabled = false;
            // This false does not settle the frame's result for SSDCard1. The cacheFlash block and
            // the six blocks after it run later and overwrite it whenever their flags are false.
            SSDCard1.enabled = false;
            SSDCard2.enabled = false;
        }

        // This block repeats the same fade and visibility pattern as the one above, including
        // switching FIVE1 to FIVE4 on. The blocks that follow do the same, except where noted.
        if (!globalvariables.hideOtherObject_TopFanBoard)
        {
            // Running after the ONE block in the same frame, this block applies a second 0.01 step
            // to any module still below 1. With ONE and TopFanBoard both false, an alpha of 0.40
            // becomes about 0.42 this frame.
            if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
            {
                Color color = Blk_Module1.renderer.material.color;
                float a = Blk_Module1.renderer.material.color.a + 0.01f;
                color.a = a;
                Blk_Module1.renderer.material.color = color;
            }
            if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
            {
                Color color2 = Blk_Module2.renderer.material.color;
                float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
                color2.a = a2;
                Blk_Module2.renderer.material.color = color2;
            }
            if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
            {
                Color color3 = Blk_Module3.renderer.material.color;
                float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
                color3.a = a3;
                Blk_Module3.renderer.material.color = color3;
            }
            if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
            {
                Color color4 = Blk_Module4.renderer.material.color;
                float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
                color4.a = a4;
                Blk_Module4.renderer.material.color = color4;
            }
            if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
            {
                Color color5 = Blk_Module5.renderer.material.color;
                float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
                color5.a = a5;
                Blk_Module5.renderer.material.color = color5;
            }
            if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
            {
                Color color6 = Blk_Module6.renderer.material.color;
                float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
                color6.a = a6;
                Blk_Module6.renderer.material.color = color6;
            }
            // These writes repeat the values the ONE block has just set, so when both flags are
            // false this second pass changes nothing visible.
            FOUR_dummy.enabled = true;
            FIVE_dummy.enabled = true;
            TWO12.enabled = true;
            TWO22.enabled = true;
            TWO32.enabled = false;
            TWO1.enabled = true;
            TWO2.enabled = true;
            TWO3.enabled = true;

            THREE1.enabled = true;
            THREE11.enabled = true;
            THREE2.enabled = false;
            THREE1a.enabled = true;
            THREE2a.enabled = true;
            THREE3a.enabled = true;
            FOUR1.enabled = true;
            FOUR2.enabled = true;
            FOUR3.enabled = false;
            FIVE1.enabled = true;
            FIVE2.enabled = true;
            FIVE3.enabled = true;
            FIVE4.enabled = true;
            FIVE5.enabled = false;

            belowPowerSupply1.enabled = true;
            belowPowerSupply2.enabled = false;
            PowerUnit1.enabled = true;
            PowerUnit2.enabled = false;
            processorBlade1.enabled = true;
            processorBlade2.enabled = false;
            bottomFan1.enabled = true;
            bottomFan2.enabled = true;
            bottomFan3.enabled = false;

            topfanboard1.enabled = true;
            topfanboard2.enabled = false;
            topfan1.enabled = true;
            topfan2.enabled = false;
            SSDCard1.enabled = false;
            SSDCard2.enabled = false;
        }

        // Each additional false flag adds one more step per frame. With ONE, TopFanBoard and
        // topfan all false, a module at 0.50 ends the frame at about 0.53.
        if (!globalvariables.hideOtherObject_topfan) {

				
				if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
				{
					Color color = Blk_Module1.renderer.material.color;
					float a = Blk_Module1.renderer.material.color.a + 0.01f;
					color.a = a;
					Blk_Module1.renderer.material.color = color;
				}
				if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
				{
					Color color2 = Blk_Module2.renderer.material.color;
					float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
					color2.a = a2;
					Blk_Module2.renderer.material.color = color2;
				}
				if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
				{
					Color color3 = Blk_Module3.renderer.material.color;
					float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
					color3.a = a3;
					Blk_Module3.renderer.material.color = color3;
				}
				if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
				{
					Color color4 = Blk_Module4.renderer.material.color;
					float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
					color4.a = a4;
					Blk_Module4.renderer.material.color = color4;
				}
				if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
				{
					Color color5 = Blk_Module5.renderer.material.color;
					float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
					color5.a = a5;
					Blk_Module5.renderer.material.color = color5;
				}
				if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
				{
					Color color6 = Blk_Module6.renderer.material.color;
					float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
					color6.a = a6;
					Blk_Module6.renderer.material.color = color6;
				}
				// The enabled pattern here matches the previous blocks field for field, so the
				// topfan flag on its own shows the same parts as the ONE flag.
				FOUR_dummy.enabled = true;
				FIVE_dummy.enabled = true;
				TWO12.enabled = true;
				TWO22.enabled = true;
				TWO32.enabled = false;
				TWO1.enabled = true;
				TWO2.enabled = true;
				TWO3.enabled = true;

				THREE1.enabled = true;
				THREE11.enabled = true;
				THREE2.enabled = false;
				THREE1a.enabled = true;
				THREE2a.enabled = true;
				THREE3a.enabled = true;
				FOUR1.enabled = true;
				FOUR2.enabled = true;
				FOUR3.enabled = false;
				FIVE1.enabled = true;
				FIVE2.enabled = true;
				FIVE3.enabled = true;
				FIVE4.enabled = true;
				FIVE5.enabled = false;

				belowPowerSupply1.enabled = true;
				belowPowerSupply2.enabled = false;
				PowerUnit1.enabled = true;
				PowerUnit2.enabled = false;
				processorBlade1.enabled = true;
				processorBlade2.enabled = false;
				bottomFan1.enabled = true;
				bottomFan2.enabled = true;
				bottomFan3.enabled = false;

				topfanboard1.enabled = true;
				topfanboard2.enabled = false;
				topfan1.enabled = true;
				topfan2.enabled = false;
				SSDCard1.enabled = false;
				SSDCard2.enabled = false;
		}

        // This block sits fourth of the ten, and it is the only block that writes true to
        // SSDCard1. Any later block whose flag is false writes false again before Update returns,
        // so block order decides whether the card shows.
        if (!globalvariables.hideOtherObject_cacheFlash)
        {
			if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
			{
				Color color = Blk_Module1.renderer.material.color;
				float a = Blk_Module1.renderer.material.color.a + 0.01f;
				color.a = a;
				Blk_Module1.renderer.material.color = color;
			}
			if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
			{
				Color color2 = Blk_Module2.renderer.material.color;
				float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
				color2.a = a2;
				Blk_Module2.renderer.material.color = color2;
			}
			if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
			{
				Color color3 = Blk_Module3.renderer.material.color;
				float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
				color3.a = a3;
				Blk_Module3.renderer.material.color = color3;
			}
			if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
			{
				Color color4 = Blk_Module4.renderer.material.color;
				float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
				color4.a = a4;
				Blk_Module4.renderer.material.color = color4;
			}
			if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
			{
				Color color5 = Blk_Module5.renderer.material.color;
				float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
				color5.a = a5;
				Blk_Module5.renderer.material.color = color5;
			}
			if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
			{
				Color color6 = Blk_Module6.renderer.material.color;
				float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
				color6.a = a6;
				Blk_Module6.renderer.material.color = color6;
			}
			// Apart from the SSDCard1 write below, every assignment in this block matches the
			// other nine.
			FOUR_dummy.enabled = true;
			FIVE_dummy.enabled = true;
			TWO12.enabled = true;
			TWO22.enabled = true;

			TWO32.enabled = false;
			TWO1.enabled = true;
			TWO2.enabled = true;
			TWO3.enabled = true;

			THREE1.enabled = true;
			THREE11.enabled = true;
			THREE2.enabled = false;
			THREE1a.enabled = true;
			THREE2a.enabled = true;
			THREE3a.enabled = true;
			FOUR1.enabled = true;
			FOUR2.enabled = true;
			FOUR3.enabled = false;
			FIVE1.enabled = true;
			FIVE2.enabled = true;
			FIVE3.enabled = true;
			FIVE4.enabled = true;
			FIVE5.enabled = false;

			belowPowerSupply1.enabled = true;
			belowPowerSupply2.enabled = false;
			PowerUnit1.enabled = true;
			PowerUnit2.enabled = false;
			processorBlade1.enabled = true;
			processorBlade2.enabled = false;
			bottomFan1.enabled = true;
			bottomFan2.enabled = true;
			bottomFan3.enabled = false;

			topfanboard1.enabled = true;
			topfanboard2.enabled = false;
			topfan1.enabled = true;
			topfan2.enabled = false;

			// This true holds when Update returns only if the processorBlade, FOUR, THREE, TWO,
			// PowerUnit and belowPowerSupply flags are all true. For example, with cacheFlash and
			// FOUR both false, SSDCard1 is set true here and set false again in the FOUR block of
			// the same frame.
			SSDCard1.enabled = true;
			// SSDCard2 stays off even here, where its sibling SSDCard1 is switched on.
			SSDCard2.enabled = false;
		}

        // This is the first block after cacheFlash, so when its flag is false it is the first to
        // undo the SSDCard1 switch made above.
        if (!globalvariables.hideOtherObject_processorBlade)
        {
			if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
			{
				Color color = Blk_Module1.renderer.material.color;
				float a = Blk_Module1.renderer.material.color.a + 0.01f;
				color.a = a;
				Blk_Module1.renderer.material.color = color;
			}
			if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
			{
				Color color2 = Blk_Module2.renderer.material.color;
				float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
				color2.a = a2;
				Blk_Module2.renderer.material.color = color2;
			}
			if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
			{
				Color color3 = Blk_Module3.renderer.material.color;
				float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
				color3.a = a3;
				Blk_Module3.renderer.material.color = color3;
			}
			if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
			{
				Color color4 = Blk_Module4.renderer.material.color;
				float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
				color4.a = a4;
				Blk_Module4.renderer.material.color = color4;
			}
			if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
			{
				Color color5 = Blk_Module5.renderer.material.color;
				float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
				color5.a = a5;
				Blk_Module5.renderer.material.color = color5;
			}
			if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
			{
				Color color6 = Blk_Module6.renderer.material.color;
				float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
				color6.a = a6;
				Blk_Module6.renderer.material.color = color6;
			}
			FOUR_dummy.enabled = true;
			FIVE_dummy.enabled = true;

			TWO12.enabled = true;
			TWO22.enabled = true;
			TWO32.enabled = false;
			TWO1.enabled = true;
			TWO2.enabled = true;
			TWO3.enabled = true;

			THREE1.enabled = true;
			THREE11.enabled = true;
			THREE2.enabled = false;
			THREE1a.enabled = true;
			THREE2a.enabled = true;
			THREE3a.enabled = true;
			FOUR1.enabled = true;
			FOUR2.enabled = true;
			FOUR3.enabled = false;
			FIVE1.enabled = true;
			FIVE2.enabled = true;
			FIVE3.enabled = true;
			FIVE4.enabled = true;
			FIVE5.enabled = false;

			belowPowerSupply1.enabled = true;
			belowPowerSupply2.enabled = false;
			PowerUnit1.enabled = true;
			PowerUnit2.enabled = false;
			processorBlade1.enabled = true;
			processorBlade2.enabled = false;
			bottomFan1.enabled = true;
			bottomFan2.enabled = true;
			bottomFan3.enabled = false;

			topfanboard1.enabled = true;
			topfanboard2.enabled = false;
			topfan1.enabled = true;
			topfan2.enabled = false;
			// This false overwrites an SSDCard1 that the cacheFlash block turned on earlier in the
			// same frame.
			SSDCard1.enabled = false;
			SSDCard2.enabled = false;
		}

        // This block restores the whole renderer set, not only the FOUR renderers, and it still
        // turns FOUR3 off as every block does.
        if (!globalvariables.hideOtherObject_FOUR)
        {
			if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
			{
				Color color = Blk_Module1.renderer.material.color;
				float a = Blk_Module1.renderer.material.color.a + 0.01f;
				color.a = a;
				Blk_Module1.renderer.material.color = color;
			}
			if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
			{
				Color color2 = Blk_Module2.renderer.material.color;
				float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
				color2.a = a2;
				Blk_Module2.renderer.material.color = color2;
			}
			if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
			{
				Color color3 = Blk_Module3.renderer.material.color;
				float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
				color3.a = a3;
				Blk_Module3.renderer.material.color = color3;
			}
			if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
			{
				Color color4 = Blk_Module4.renderer.material.color;
				float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
				color4.a = a4;
				Blk_Module4.renderer.material.color = color4;
			}
			if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
			{
				Color color5 = Blk_Module5.renderer.material.color;
				float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
				color5.a = a5;
				Blk_Module5.renderer.material.color = color5;
			}
			if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
			{
				Color color6 = Blk_Module6.renderer.material.color;
				float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
				color6.a = a6;
				Blk_Module6.renderer.material.color = color6;
			}
			FOUR_dummy.enabled = true;
			FIVE_dummy.enabled = true;
			TWO12.enabled = true;
			TWO22.enabled = true;
			TWO32.enabled = false;
			TWO1.enabled = true;
			TWO2.enabled = true;
			TWO3.enabled = true;

			THREE1.enabled = true;
			THREE11.enabled = true;
			THREE2.enabled = false;
			THREE1a.enabled = true;
			THREE2a.enabled = true;
			THREE3a.enabled = true;
			FOUR1.enabled = true;
			FOUR2.enabled = true;
			FOUR3.enabled = false;
			FIVE1.enabled = true;
			FIVE2.enabled = true;
			FIVE3.enabled = true;
			FIVE4.enabled = true;
			FIVE5.enabled = false;

			belowPowerSupply1.enabled = true;
			belowPowerSupply2.enabled = false;
			PowerUnit1.enabled = true;
			PowerUnit2.enabled = false;
			processorBlade1.enabled = true;
			processorBlade2.enabled = false;
			bottomFan1.enabled = true;
			bottomFan2.enabled = true;
			bottomFan3.enabled = false;

			topfanboard1.enabled = true;
			topfanboard2.enabled = false;
			topfan1.enabled = true;
			topfan2.enabled = false;
			SSDCard1.enabled = false;
			SSDCard2.enabled = false;
		}

        // The steps are the same as before. When FOUR and THREE are both false, these two blocks
        // together add 0.02 to each module below 1 per frame.
        if (!globalvariables.hideOtherObject_THREE)
        {
			if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
			{
				Color color = Blk_Module1.renderer.material.color;
				float a = Blk_Module1.renderer.material.color.a + 0.01f;
				color.a = a;
				Blk_Module1.renderer.material.color = color;
			}
			if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
			{
				Color color2 = Blk_Module2.renderer.material.color;
				float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
				color2.a = a2;
				Blk_Module2.renderer.material.color = color2;
			}
			if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
			{
				Color color3 = Blk_Module3.renderer.material.color;
				float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
				color3.a = a3;
				Blk_Module3.renderer.material.color = color3;
			}
			if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
			{
				Color color4 = Blk_Module4.renderer.material.color;
				float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
				color4.a = a4;
				Blk_Module4.renderer.material.color = color4;
			}
			if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
			{
				Color color5 = Blk_Module5.renderer.material.color;
				float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
				color5.a = a5;
				Blk_Module5.renderer.material.color = color5;
			}
			if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
			{
				Color color6 = Blk_Module6.renderer.material.color;
				float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
				color6.a = a6;
				Blk_Module6.renderer.material.color = color6;
			}
			FOUR_dummy.enabled = true;
			FIVE_dummy.enabled = true;
			TWO12.enabled = true;
			TWO22.enabled = true;

			TWO32.enabled = false;
			TWO1.enabled = true;
			TWO2.enabled = true;
			TWO3.enabled = true;

			THREE1.enabled = true;
			THREE11.enabled = true;
			THREE2.enabled = false;
			THREE1a.enabled = true;
			THREE2a.enabled = true;
			THREE3a.enabled = true;
			FOUR1.enabled = true;
			FOUR2.enabled = true;
			FOUR3.enabled = false;
			FIVE1.enabled = true;
			FIVE2.enabled = true;
			FIVE3.enabled = true;
			FIVE4.enabled = true;
			FIVE5.enabled = false;

			belowPowerSupply1.enabled = true;
			belowPowerSupply2.enabled = false;
			PowerUnit1.enabled = true;
			PowerUnit2.enabled = false;
			processorBlade1.enabled = true;
			processorBlade2.enabled = false;
			bottomFan1.enabled = true;
			bottomFan2.enabled = true;
			bottomFan3.enabled = false;

			topfanboard1.enabled = true;
			topfanboard2.enabled = false;
			topfan1.enabled = true;
			topfan2.enabled = false;
			SSDCard1.enabled = false;
			SSDCard2.enabled = false;
		}

        // With all ten flags false, a module at alpha 0 receives ten steps per frame and reaches 1
        // in about 10 frames instead of about 100.
        if (!globalvariables.hideOtherObject_TWO)
        {
			if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
			{
				Color color = Blk_Module1.renderer.material.color;
				float a = Blk_Module1.renderer.material.color.a + 0.01f;
				color.a = a;
				Blk_Module1.renderer.material.color = color;
			}
			if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
			{
				Color color2 = Blk_Module2.renderer.material.color;
				float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
				color2.a = a2;
				Blk_Module2.renderer.material.color = color2;
			}
			if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
			{
				Color color3 = Blk_Module3.renderer.material.color;
				float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
				color3.a = a3;
				Blk_Module3.renderer.material.color = color3;
			}
			if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
			{
				Color color4 = Blk_Module4.renderer.material.color;
				float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
				color4.a = a4;
				Blk_Module4.renderer.material.color = color4;
			}
			if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
			{
				Color color5 = Blk_Module5.renderer.material.color;
				float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
				color5.a = a5;
				Blk_Module5.renderer.material.color = color5;
			}
			if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
			{
				Color color6 = Blk_Module6.renderer.material.color;
				float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
				color6.a = a6;
				Blk_Module6.renderer.material.color = color6;
			}
			FOUR_dummy.enabled = true;
			FIVE_dummy.enabled = true;
			TWO12.enabled = true;
			TWO22.enabled = true;

			TWO32.enabled = false;
			TWO1.enabled = true;
			TWO2.enabled = true;
			TWO3.enabled = true;

			THREE1.enabled = true;
			THREE11.enabled = true;
			THREE2.enabled = false;
			THREE1a.enabled = true;
			THREE2a.enabled = true;
			THREE3a.enabled = true;
			FOUR1.enabled = true;
			FOUR2.enabled = true;
			FOUR3.enabled = false;
			FIVE1.enabled = true;
			FIVE2.enabled = true;
			FIVE3.enabled = true;
			FIVE4.enabled = true;
			FIVE5.enabled = false;

			belowPowerSupply1.enabled = true;
			belowPowerSupply2.enabled = false;
			PowerUnit1.enabled = true;
			PowerUnit2.enabled = false;
			processorBlade1.enabled = true;
			processorBlade2.enabled = false;
			bottomFan1.enabled = true;
			bottomFan2.enabled = true;
			bottomFan3.enabled = false;

			topfanboard1.enabled = true;
			topfanboard2.enabled = false;
			topfan1.enabled = true;
			topfan2.enabled = false;
			SSDCard1.enabled = false;
			SSDCard2.enabled = false;
		}

        // The PowerUnit flag leads to the same writes as every other non-cacheFlash block; nothing
        // below is specific to it.
        if (!globalvariables.hideOtherObject_PowerUnit)
        {
			if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
			{
				Color color = Blk_Module1.renderer.material.color;
				float a = Blk_Module1.renderer.material.color.a + 0.01f;
				color.a = a;
				Blk_Module1.renderer.material.color = color;
			}
			if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
			{
				Color color2 = Blk_Module2.renderer.material.color;
				float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
				color2.a = a2;
				Blk_Module2.renderer.material.color = color2;
			}
			if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
			{
				Color color3 = Blk_Module3.renderer.material.color;
				float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
				color3.a = a3;
				Blk_Module3.renderer.material.color = color3;
			}
			if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
			{
				Color color4 = Blk_Module4.renderer.material.color;
				float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
				color4.a = a4;
				Blk_Module4.renderer.material.color = color4;
			}
			if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
			{
				Color color5 = Blk_Module5.renderer.material.color;
				float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
				color5.a = a5;
				Blk_Module5.renderer.material.color = color5;
			}
			if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
			{
				Color color6 = Blk_Module6.renderer.material.color;
				float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
				color6.a = a6;
				Blk_Module6.renderer.material.color = color6;
			}
			FOUR_dummy.enabled = true;
			FIVE_dummy.enabled = true;
			TWO12.enabled = true;
			TWO22.enabled = true;

			TWO32.enabled = false;
			TWO1.enabled = true;
			TWO2.enabled = true;
			TWO3.enabled = true;

			THREE1.enabled = true;
			THREE11.enabled = true;
			THREE2.enabled = false;
			THREE1a.enabled = true;
			THREE2a.enabled = true;
			THREE3a.enabled = true;
			FOUR1.enabled = true;
			FOUR2.enabled = true;
			FOUR3.enabled = false;
			FIVE1.enabled = true;
			FIVE2.enabled = true;
			FIVE3.enabled = true;
			FIVE4.enabled = true;
			FIVE5.enabled = false;

			belowPowerSupply1.enabled = true;
			belowPowerSupply2.enabled = false;
			PowerUnit1.enabled = true;
			// PowerUnit2 is turned off even in the block keyed to the PowerUnit flag; only
			// PowerUnit1 is ever enabled here.
			PowerUnit2.enabled = false;
			processorBlade1.enabled = true;
			processorBlade2.enabled = false;
			bottomFan1.enabled = true;
			bottomFan2.enabled = true;
			bottomFan3.enabled = false;

			topfanboard1.enabled = true;
			topfanboard2.enabled = false;
			topfan1.enabled = true;
			topfan2.enabled = false;
			SSDCard1.enabled = false;
			SSDCard2.enabled = false;
		}

        // This is the last block of the method, so when its flag is false, its writes are the
        // final values Update leaves for this frame.
        if (!globalvariables.hideOtherObject_belowPowerSupply)
        {
			if (!(Blk_Module1.renderer.material.color.a >= 1.0f))
			{
				Color color = Blk_Module1.renderer.material.color;
				float a = Blk_Module1.renderer.material.color.a + 0.01f;
				color.a = a;
				Blk_Module1.renderer.material.color = color;
			}
			if (!(Blk_Module2.renderer.material.color.a >= 1.0f))
			{
				Color color2 = Blk_Module2.renderer.material.color;
				float a2 = Blk_Module2.renderer.material.color.a + 0.01f;
				color2.a = a2;
				Blk_Module2.renderer.material.color = color2;
			}
			if (!(Blk_Module3.renderer.material.color.a >= 1.0f))
			{
				Color color3 = Blk_Module3.renderer.material.color;
				float a3 = Blk_Module3.renderer.material.color.a + 0.01f;
				color3.a = a3;
				Blk_Module3.renderer.material.color = color3;
			}
			if (!(Blk_Module4.renderer.material.color.a >= 1.0f))
			{
				Color color4 = Blk_Module4.renderer.material.color;
				float a4 = Blk_Module4.renderer.material.color.a + 0.01f;
				color4.a = a4;
				Blk_Module4.renderer.material.color = color4;
			}
			if (!(Blk_Module5.renderer.material.color.a >= 1.0f))
			{
				Color color5 = Blk_Module5.renderer.material.color;
				float a5 = Blk_Module5.renderer.material.color.a + 0.01f;
				color5.a = a5;
				Blk_Module5.renderer.material.color = color5;
			}
			if (!(Blk_Module6.renderer.material.color.a >= 1.0f))
			{
				Color color6 = Blk_Module6.renderer.material.color;
				float a6 = Blk_Module6.renderer.material.color.a + 0.01f;
				color6.a = a6;
				Blk_Module6.renderer.material.color = color6;
			}
			FOUR_dummy.enabled = true;
			FIVE_dummy.enabled = true;
			TWO12.enabled = true;
			TWO22.enabled = true;

			TWO32.enabled = false;
			TWO1.enabled = true;
			TWO2.enabled = true;
			TWO3.enabled = true;

			THREE1.enabled = true;
			THREE11.enabled = true;
			THREE2.enabled = false;
			THREE1a.enabled = true;
			THREE2a.enabled = true;
			THREE3a.enabled = true;
			FOUR1.enabled = true;
			FOUR2.enabled = true;
			FOUR3.enabled = false;
			FIVE1.enabled = true;
			FIVE2.enabled = true;
			FIVE3.enabled = true;
			FIVE4.enabled = true;
			FIVE5.enabled = false;

			belowPowerSupply1.enabled = true;
			belowPowerSupply2.enabled = false;
			PowerUnit1.enabled = true;
			PowerUnit2.enabled = false;
			processorBlade1.enabled = true;
			processorBlade2.enabled = false;
			bottomFan1.enabled = true;
			bottomFan2.enabled = true;
			bottomFan3.enabled = false;

			topfanboard1.enabled = true;
			topfanboard2.enabled = false;
			topfan1.enabled = true;
			topfan2.enabled = false;
			// As the method's final write, this leaves SSDCard1 off whenever this flag is false,
			// whatever the cacheFlash flag holds.
			SSDCard1.enabled = false;
			SSDCard2.enabled = false;
		}

    }

    /// <summary>
    /// Sets all six module alphas to exactly 1 at once while keeping each color's r, g and b, so
    /// Update's fade checks then skip every module. It does not touch any renderer's enabled state.
    /// </summary>
    public virtual void  Main ()
{
        // Writing exactly 1 also removes any overshoot above 1 that Update's last 0.01 step may
        // have left.
        float a = 1f;
        Color color = Blk_Module1.renderer.material.color;
        color.a = a;
        Blk_Module1.renderer.material.color = color;
        float a2 = 1f;
        Color color2 = Blk_Module2.renderer.material.color;
        color2.a = a2;
        Blk_Module2.renderer.material.color = color2;
        // The modules are handled one at a time with no guard, so if Blk_Module3 has no renderer,
        // modules 1 and 2 are already set when the exception stops the method, and modules 4 to 6
        // keep their old alpha.
        float a3 = 1f;
        Color color3 = Blk_Module3.renderer.material.color;
        color3.a = a3;
        Blk_Module3.renderer.material.color = color3;
        float a4 = 1f;
        Color color4 = Blk_Module4.renderer.material.color;
        color4.a = a4;
        Blk_Module4.renderer.material.color = color4;
        float a5 = 1f;
        Color color5 = Blk_Module5.renderer.material.color;
        color5.a = a5;
        Blk_Module5.renderer.material.color = color5;
        // Module 6 is set last, so once this line has run, every module holds alpha 1 and no fade
        // step is pending for any of them.
        float a6 = 1f;
        Color color6 = Blk_Module6.renderer.material.color;
        color6.a = a6;
        Blk_Module6.renderer.material.color = color6;
		
	}
}
