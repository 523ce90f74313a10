/*
 * Fades groups of scene objects in and out by stepping the alpha of each object's renderer
 * material color once per frame. Update runs three near-identical passes, each gated by a static
 * flag on globalvariables being false. Each pass raises the alpha of most referenced objects
 * toward 1 and lowers the alpha of one object (HD_subobj6, Power_subobj5 or ENC_subobj5) toward 0.
 * The flags are only read here, so other code that writes globalvariables decides which passes
 * run. Main jumps straight to the combined state the three passes move toward: those three objects
 * at alpha 0 and every other referenced object at alpha 1.
 */
using UnityEngine;

/// <summary>
/// The 22 public GameObject fields are set in the Inspector. Each field read by a running pass or
/// by Main must be assigned and have a renderer, because nothing checks for null. An unassigned one
/// throws, which ends that frame's Update at that point, so the passes after it are skipped for
/// that frame.
/// </summary>
[System.Serializable]
public class Transparency_Off_all : MonoBehaviour {

/// <summary>
/// The DF group is read by all three passes and by Main. It is only ever faded toward alpha 1,
/// never toward 0.
/// </summary>
public GameObject DF_subobj1;
public GameObject DF_subobj2;
public GameObject DF_subobj3;
public GameObject DF_subobj4;
public GameObject DF_subobj5;
public GameObject DF_subobj6;

/// <summary>
/// HD_subobj1 to HD_subobj5 are faded in by the Power and ENC passes but not by the HD pass.
/// HD_subobj6 is faded out only by the HD pass, and Main sets it to 0.
/// </summary>
public GameObject HD_subobj1;
public GameObject HD_subobj2;
public GameObject HD_subobj3;
public GameObject HD_subobj4;
public GameObject HD_subobj5;
public GameObject HD_subobj6;

/// <summary>
/// Power_subobj1 to Power_subobj4 are faded in by the HD and ENC passes. Power_subobj5 is faded out
/// only by the Power pass and is set to 0 by Main.
/// </summary>
public GameObject Power_subobj1;
public GameObject Power_subobj2;
public GameObject Power_subobj3;
public GameObject Power_subobj4;
public GameObject Power_subobj5;

/// <summary>
/// ENC_subobj1 to ENC_subobj4 are faded in by the HD and Power passes. ENC_subobj5 is faded out
/// only by the ENC pass and is set to 0 by Main.
/// </summary>
public GameObject ENC_subobj1;
public GameObject ENC_subobj2;
public GameObject ENC_subobj3;
public GameObject ENC_subobj4;
public GameObject ENC_subobj5;

    // Use this for initialization
    public void Start () {

    }
	
	// Update is called once per frame
	public void Update () {



        /////////////   HD   ///////////////
        if(globalvariables.hideOtherObject_HD == false){
        // Each fade-in step reads the current alpha and adds 0.01 only while it is below 1.
        // Because the step is not scaled by Time.deltaTime, a fade from 0 takes about 100 frames,
        // roughly 1.7 seconds at 60 frames per second. The check comes before the add, so 0.995
        // becomes 1.005 and then stops changing.
        if(DF_subobj1.renderer.material.color.a < 1){
        float subobj_alpha1 = DF_subobj1.renderer.material.color.a + 0.01f;
        // Color is a struct, so setting .a on this local copy has no effect until the whole color
        // is assigned back to the material two lines below.
        Color subobj_color1 = DF_subobj1.renderer.material.color;
        subobj_color1.a = subobj_alpha1;
        DF_subobj1.renderer.material.color = subobj_color1;
        }

                // Every DF object follows the same check-then-step pattern. The locals sit in
                // separate if-blocks, so their names can repeat across blocks.
                if (DF_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha2 = DF_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color2 = DF_subobj2.renderer.material.color;
        subobj_color2.a = subobj_alpha2;
        DF_subobj2.renderer.material.color = subobj_color2;
                }

                if (DF_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha3 = DF_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color3 = DF_subobj3.renderer.material.color;
        subobj_color3.a = subobj_alpha3;
        DF_subobj3.renderer.material.color = subobj_color3;
                }

                if (DF_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha4 = DF_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color4 = DF_subobj4.renderer.material.color;
        subobj_color4.a = subobj_alpha4;
        DF_subobj4.renderer.material.color = subobj_color4;
                }

                if (DF_subobj5.renderer.material.color.a < 1)
                {
        float subobj_alpha5 = DF_subobj5.renderer.material.color.a + 0.01f;
        Color subobj_color5 = DF_subobj5.renderer.material.color;
        subobj_color5.a = subobj_alpha5;
        DF_subobj5.renderer.material.color = subobj_color5;
                }

                if (DF_subobj6.renderer.material.color.a < 1)
                {
        float subobj_alpha6 = DF_subobj6.renderer.material.color.a + 0.01f;
        Color subobj_color6 = DF_subobj6.renderer.material.color;
        subobj_color6.a = subobj_alpha6;
        DF_subobj6.renderer.material.color = subobj_color6;
                }

        // This is the one fade-out in the HD pass. It subtracts 0.01 only while alpha is above 0,
        // so 0.005 becomes -0.005 and the object is then left alone. None of the three passes
        // fades this object in, so nothing in Update competes with this step.
        if(HD_subobj6.renderer.material.color.a > 0){
        float subobj_alpha7 = HD_subobj6.renderer.material.color.a - 0.01f;
        Color subobj_color7 = HD_subobj6.renderer.material.color;
        subobj_color7.a = subobj_alpha7;
        HD_subobj6.renderer.material.color = subobj_color7;
        }

        // The HD pass fades in ENC_subobj1 to ENC_subobj4 only. ENC_subobj5 is not touched here;
        // only the ENC pass and Main change it.
        if(ENC_subobj1.renderer.material.color.a < 1){
        float subobj_alpha1 = ENC_subobj1.renderer.material.color.a + 0.01f;
        Color subobj_color1 = ENC_subobj1.renderer.material.color;
        subobj_color1.a = subobj_alpha1;
        ENC_subobj1.renderer.material.color = subobj_color1;
        }

                if (ENC_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha2 = ENC_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color2 = ENC_subobj2.renderer.material.color;
        subobj_color2.a = subobj_alpha2;
        ENC_subobj2.renderer.material.color = subobj_color2;
                }

                if (ENC_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha3 = ENC_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color3 = ENC_subobj3.renderer.material.color;
        subobj_color3.a = subobj_alpha3;
        ENC_subobj3.renderer.material.color = subobj_color3;
                }

                if (ENC_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha4 = ENC_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color4 = ENC_subobj4.renderer.material.color;
        subobj_color4.a = subobj_alpha4;
        ENC_subobj4.renderer.material.color = subobj_color4;
                }
            

                // Power_subobj1 to Power_subobj4 complete the HD pass. Power_subobj5 and
                // HD_subobj1 to HD_subobj5 are left unchanged while only this pass runs.
                if (Power_subobj1.renderer.material.color.a < 1)
                {
        float subobj_alpha1 = Power_subobj1.renderer.material.color.a + 0.01f;
        Color subobj_color1 = Power_subobj1.renderer.material.color;
        subobj_color1.a = subobj_alpha1;
        Power_subobj1.renderer.material.color = subobj_color1;
                }

                if (Power_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha2 = Power_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color2 = Power_subobj2.renderer.material.color;
        subobj_color2.a = subobj_alpha2;
        Power_subobj2.renderer.material.color = subobj_color2;
                }

                if (Power_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha3 = Power_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color3 = Power_subobj3.renderer.material.color;
        subobj_color3.a = subobj_alpha3;
        Power_subobj3.renderer.material.color = subobj_color3;
                }

                if (Power_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha4 = Power_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color4 = Power_subobj4.renderer.material.color;
        subobj_color4.a = subobj_alpha4;
        Power_subobj4.renderer.material.color = subobj_color4;
                }
        }



        /////   Power   ///////
        if(globalvariables.hideOtherObject_Power == false){
        // The Power pass repeats the DF fade-in. If more than one flag is false in the same frame,
        // the DF objects are stepped once per running pass. Each step re-reads the alpha, so the
        // second pass sees the first pass's result. For example, 0.50 becomes 0.52 in one frame,
        // and a value of 0.995 stepped to 1.005 is skipped by the later pass.
        if(DF_subobj1.renderer.material.color.a < 1){
        float subobj_alpha1 = DF_subobj1.renderer.material.color.a + 0.01f;
        Color subobj_color1 = DF_subobj1.renderer.material.color;
        subobj_color1.a = subobj_alpha1;
        DF_subobj1.renderer.material.color = subobj_color1;
        }

                if (DF_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha2 = DF_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color2 = DF_subobj2.renderer.material.color;
        subobj_color2.a = subobj_alpha2;
        DF_subobj2.renderer.material.color = subobj_color2;
                }

                if (DF_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha3 = DF_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color3 = DF_subobj3.renderer.material.color;
        subobj_color3.a = subobj_alpha3;
        DF_subobj3.renderer.material.color = subobj_color3;
                }

                if (DF_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha4 = DF_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color4 = DF_subobj4.renderer.material.color;
        subobj_color4.a = subobj_alpha4;
        DF_subobj4.renderer.material.color = subobj_color4;
                }

                if (DF_subobj5.renderer.material.color.a < 1)
                {
        float subobj_alpha5 = DF_subobj5.renderer.material.color.a + 0.01f;
        Color subobj_color5 = DF_subobj5.renderer.material.color;
        subobj_color5.a = subobj_alpha5;
        DF_subobj5.renderer.material.color = subobj_color5;
                }

                if (DF_subobj6.renderer.material.color.a < 1)
                {
        float subobj_alpha6 = DF_subobj6.renderer.material.color.a + 0.01f;
        Color subobj_color6 = DF_subobj6.renderer.material.color;
        subobj_color6.a = subobj_alpha6;
        DF_subobj6.renderer.material.color = subobj_color6;
                }

         // This is the only fade-out in the Power pass. It stops once alpha is 0 or below, the
         // same way as the HD pass fade-out.
         if(Power_subobj5.renderer.material.color.a > 0){
        float subobj_alpha5 = Power_subobj5.renderer.material.color.a - 0.01f;
        Color subobj_color5 = Power_subobj5.renderer.material.color;
        subobj_color5.a = subobj_alpha5;
        Power_subobj5.renderer.material.color = subobj_color5;
        }

        // ENC_subobj1 to ENC_subobj4 are faded in here as in the HD pass. The same object may
        // therefore be stepped twice per frame when both flags are false.
        if(ENC_subobj1.renderer.material.color.a < 1){
        float subobj_alpha1 = ENC_subobj1.renderer.material.color.a + 0.01f;
        Color subobj_color1 = ENC_subobj1.renderer.material.color;
        subobj_color1.a = subobj_alpha1;
        ENC_subobj1.renderer.material.color = subobj_color1;
        }

                if (ENC_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha2 = ENC_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color2 = ENC_subobj2.renderer.material.color;
        subobj_color2.a = subobj_alpha2;
        ENC_subobj2.renderer.material.color = subobj_color2;
                }

                if (ENC_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha3 = ENC_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color3 = ENC_subobj3.renderer.material.color;
        subobj_color3.a = subobj_alpha3;
        ENC_subobj3.renderer.material.color = subobj_color3;
                }

                if (ENC_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha4 = ENC_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color4 = ENC_subobj4.renderer.material.color;
        subobj_color4.a = subobj_alpha4;
        ENC_subobj4.renderer.material.color = subobj_color4;
                }

        // Unlike the HD pass, this pass fades in HD_subobj1 to HD_subobj5. HD_subobj6 is left to
        // the HD pass and Main.
        if(HD_subobj1.renderer.material.color.a < 1){
        float subobj_alpha1 = HD_subobj1.renderer.material.color.a + 0.01f;
        Color subobj_color1 = HD_subobj1.renderer.material.color;
        subobj_color1.a = subobj_alpha1;
        HD_subobj1.renderer.material.color = subobj_color1;
        }

                if (HD_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha2 = HD_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color2 = HD_subobj2.renderer.material.color;
        subobj_color2.a = subobj_alpha2;
        HD_subobj2.renderer.material.color = subobj_color2;
                }

                if (HD_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha3 = HD_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color3 = HD_subobj3.renderer.material.color;
        subobj_color3.a = subobj_alpha3;
        HD_subobj3.renderer.material.color = subobj_color3;
                }


                // The same rule applies here: the step runs only while alpha is below 1, so an
                // object already at 1 stays at 1.
                if (HD_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha4 = HD_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color4 = HD_subobj4.renderer.material.color;
        subobj_color4.a = subobj_alpha4;
        HD_subobj4.renderer.material.color = subobj_color4;
                }

                if (HD_subobj5.renderer.material.color.a < 1)
                {
        float subobj_alpha5 = HD_subobj5.renderer.material.color.a + 0.01f;
        Color subobj_color5 = HD_subobj5.renderer.material.color;
        subobj_color5.a = subobj_alpha5;
        HD_subobj5.renderer.material.color = subobj_color5;
                }
        }




        /////   ENC   ///////
        if(globalvariables.hideOtherObject_ENC == false){
        // The ENC pass runs when hideOtherObject_ENC is false. It moves DF, HD_subobj1 to
        // HD_subobj5 and Power_subobj1 to Power_subobj4 toward 1, and ENC_subobj5 toward 0.
        if(DF_subobj1.renderer.material.color.a < 1){
        float subobj_alpha1 = DF_subobj1.renderer.material.color.a + 0.01f;
        Color subobj_color1 = DF_subobj1.renderer.material.color;
        subobj_color1.a = subobj_alpha1;
        DF_subobj1.renderer.material.color = subobj_color1;
        }

                if (DF_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha2 = DF_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color2 = DF_subobj2.renderer.material.color;
        subobj_color2.a = subobj_alpha2;
        DF_subobj2.renderer.material.color = subobj_color2;
                }

                if (DF_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha3 = DF_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color3 = DF_subobj3.renderer.material.color;
        subobj_color3.a = subobj_alpha3;
        DF_subobj3.renderer.material.color = subobj_color3;
                }

                if (DF_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha4 = DF_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color4 = DF_subobj4.renderer.material.color;
        subobj_color4.a = subobj_alpha4;
        DF_subobj4.renderer.material.color = subobj_color4;
                }

                if (DF_subobj5.renderer.material.color.a < 1)
                {
        float subobj_alpha5 = DF_subobj5.renderer.material.color.a + 0.01f;
        Color subobj_color5 = DF_subobj5.renderer.material.color;
        subobj_color5.a = subobj_alpha5;
        DF_subobj5.renderer.material.color = subobj_color5;
                }

                if (DF_subobj6.renderer.material.color.a < 1)
                {
        float subobj_alpha6 = DF_subobj6.renderer.material.color.a + 0.01f;
        Color subobj_color6 = DF_subobj6.renderer.material.color;
        subobj_color6.a = subobj_alpha6;
        DF_subobj6.renderer.material.color = subobj_color6;
                }

         // This is the only fade-out in the ENC pass. It uses the same greater-than-zero check, so
         // the final step can land just below 0 before it stops.
         if(ENC_subobj5.renderer.material.color.a > 0){
        float subobj_alpha5 = ENC_subobj5.renderer.material.color.a - 0.01f;
        Color subobj_color5 = ENC_subobj5.renderer.material.color;
        subobj_color5.a = subobj_alpha5;
        ENC_subobj5.renderer.material.color = subobj_color5;
        }

                // The ENC pass fades in HD_subobj1 to HD_subobj5.
                if (HD_subobj1.renderer.material.color.a < 1)
                {
        // The local names here are numbered from 0 and shifted relative to the other passes. They
        // are block-scoped, so the numbering has no effect on behaviour.
        float subobj_alpha0 = HD_subobj1.renderer.material.color.a + 0.01f;
        Color subobj_color0 = HD_subobj1.renderer.material.color;
        subobj_color0.a = subobj_alpha0;
        HD_subobj1.renderer.material.color = subobj_color0;
                }

                if (HD_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha1 = HD_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color1 = HD_subobj2.renderer.material.color;
        subobj_color1.a = subobj_alpha1;
        HD_subobj2.renderer.material.color = subobj_color1;
                }

                if (HD_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha2 = HD_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color2 = HD_subobj3.renderer.material.color;
        subobj_color2.a = subobj_alpha2;
        HD_subobj3.renderer.material.color = subobj_color2;
                }


                if (HD_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha3 = HD_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color3 = HD_subobj4.renderer.material.color;
        subobj_color3.a = subobj_alpha3;
        HD_subobj4.renderer.material.color = subobj_color3;
                }

                if (HD_subobj5.renderer.material.color.a < 1)
                {
        float subobj_alpha4 = HD_subobj5.renderer.material.color.a + 0.01f;
        Color subobj_color4 = HD_subobj5.renderer.material.color;
        subobj_color4.a = subobj_alpha4;
        HD_subobj5.renderer.material.color = subobj_color4;
                }

            


         
                // Power_subobj1 to Power_subobj4 are faded in as in the HD pass. Power_subobj5 is
                // untouched, so its alpha here depends only on the Power pass and Main.
                if (Power_subobj1.renderer.material.color.a < 1)
                {
        float subobj_alpha5 = Power_subobj1.renderer.material.color.a + 0.01f;
        Color subobj_color5 = Power_subobj1.renderer.material.color;
        subobj_color5.a = subobj_alpha5;
        Power_subobj1.renderer.material.color = subobj_color5;
                }

                if (Power_subobj2.renderer.material.color.a < 1)
                {
        float subobj_alpha6 = Power_subobj2.renderer.material.color.a + 0.01f;
        Color subobj_color6 = Power_subobj2.renderer.material.color;
        subobj_color6.a = subobj_alpha6;
        Power_subobj2.renderer.material.color = subobj_color6;
                }

                if (Power_subobj3.renderer.material.color.a < 1)
                {
        float subobj_alpha7 = Power_subobj3.renderer.material.color.a + 0.01f;
        Color subobj_color7 = Power_subobj3.renderer.material.color;
        subobj_color7.a = subobj_alpha7;
        Power_subobj3.renderer.material.color = subobj_color7;
                }

                if (Power_subobj4.renderer.material.color.a < 1)
                {
        float subobj_alpha8 = Power_subobj4.renderer.material.color.a + 0.01f;
        Color subobj_color8 = Power_subobj4.renderer.material.color;
        subobj_color8.a = subobj_alpha8;
        Power_subobj4.renderer.material.color = subobj_color8;
                }
        }



	}



    /// <summary>
    /// Main is an ordinary public method, not one of Unity's per-frame callbacks, and nothing in
    /// this class calls it. When something does call it, it sets every referenced alpha in one step
    /// instead of fading. After it runs, each fade-in check (alpha &lt; 1) and each fade-out check
    /// (alpha &gt; 0) is false, so Update leaves these objects alone until their alpha is changed
    /// elsewhere.
    /// </summary>
    public void Main()
    {

        //DF
        float alpha1 = 1f;
        // The color is copied, its alpha replaced, and the copy assigned back. This keeps the
        // material's red, green and blue channels and changes only transparency.
        Color color1 = DF_subobj1.renderer.material.color;
        color1.a = alpha1;
        DF_subobj1.renderer.material.color = color1;

        float alpha2 = 1f;
        Color color2 = DF_subobj2.renderer.material.color;
        color2.a = alpha2;
        DF_subobj2.renderer.material.color = color2;

        float alpha3 = 1f;
        Color color3 = DF_subobj3.renderer.material.color;
        color3.a = alpha3;
        DF_subobj3.renderer.material.color = color3;

        float alpha4 = 1f;
        Color color4 = DF_subobj4.renderer.material.color;
        color4.a = alpha4;
        DF_subobj4.renderer.material.color = color4;

        float alpha5 = 1f;
        Color color5 = DF_subobj5.renderer.material.color;
        color5.a = alpha5;
        DF_subobj5.renderer.material.color = color5;

        float alpha6 = 1f;
        Color color6 = DF_subobj6.renderer.material.color;
        color6.a = alpha6;
        DF_subobj6.renderer.material.color = color6;

        //HD
        float alpha7 = 1f;
        // HD_subobj1 to HD_subobj5 are made fully opaque, matching what the Power and ENC passes
        // fade them toward.
        Color color7 = HD_subobj1.renderer.material.color;
        color7.a = alpha7;
        HD_subobj1.renderer.material.color = color7;

        float alpha8 = 1f;
        Color color8 = HD_subobj2.renderer.material.color;
        color8.a = alpha8;
        HD_subobj2.renderer.material.color = color8;

        float alpha9 = 1f;
        Color color9 = HD_subobj3.renderer.material.color;
        color9.a = alpha9;
        HD_subobj3.renderer.material.color = color9;

        float alpha10 = 1f;
        Color color10 = HD_subobj4.renderer.material.color;
        color10.a = alpha10;
        HD_subobj4.renderer.material.color = color10;

        float alpha11 = 1f;
        Color color11 = HD_subobj5.renderer.material.color;
        color11.a = alpha11;
        HD_subobj5.renderer.material.color = color11;

        // HD_subobj6 is set to fully transparent, the same target the HD pass fades it toward.
        // With alpha exactly 0, the HD pass's greater-than-zero check skips it from then on.
        float alpha12 = 0;
        Color color12 = HD_subobj6.renderer.material.color;
        color12.a = alpha12;
        HD_subobj6.renderer.material.color = color12;

        //POWER
        float alpha13 = 1f;
        // Power_subobj1 to Power_subobj4 are set to 1, the target used by the HD and ENC passes.
        Color color13 = Power_subobj1.renderer.material.color;
        color13.a = alpha13;
        Power_subobj1.renderer.material.color = color13;

        float alpha14 = 1f;
        Color color14 = Power_subobj2.renderer.material.color;
        color14.a = alpha14;
        Power_subobj2.renderer.material.color = color14;

        float alpha15 = 1f;
        Color color15 = Power_subobj3.renderer.material.color;
        color15.a = alpha15;
        Power_subobj3.renderer.material.color = color15;

        float alpha16 = 1f;
        Color color16 = Power_subobj4.renderer.material.color;
        color16.a = alpha16;
        Power_subobj4.renderer.material.color = color16;

        // Power_subobj5 is set to 0, matching the target of the Power pass fade-out.
        float alpha17 = 0;
        Color color17 = Power_subobj5.renderer.material.color;
        color17.a = alpha17;
        Power_subobj5.renderer.material.color = color17;

        //ENC
        float alpha18 = 1f;
        // ENC_subobj1 to ENC_subobj4 are set to 1, the target used by the HD and Power passes.
        Color color18 = ENC_subobj1.renderer.material.color;
        color18.a = alpha18;
        ENC_subobj1.renderer.material.color = color18;

        float alpha19 = 1f;
        Color color19 = ENC_subobj2.renderer.material.color;
        color19.a = alpha19;
        ENC_subobj2.renderer.material.color = color19;

        float alpha20 = 1f;
        Color color20 = ENC_subobj3.renderer.material.color;
        color20.a = alpha20;
        ENC_subobj3.renderer.material.color = color20;

        float alpha21 = 1f;
        Color color21 = ENC_subobj4.renderer.material.color;
        color21.a = alpha21;
        ENC_subobj4.renderer.material.color = color21;

        // ENC_subobj5 is set to 0, matching the ENC pass fade-out. This completes the state in
        // which each single faded-out object is hidden and all other referenced objects are
        // opaque.
        float alpha22 = 0;
        Color color22 = ENC_subobj5.renderer.material.color;
        color22.a = alpha22;
        ENC_subobj5.renderer.material.color = color22;



    }
}
