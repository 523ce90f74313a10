/*
 * Fades groups of scene objects in and out by stepping the alpha of each object's material colour,
 * so that one group stays visible while the others turn transparent. Main gives each of the 22
 * assigned objects a starting alpha: 1 for most, and 0 for HD_subobj6, Power_subobj5 and
 * ENC_subobj5. After that, Update reads three flags on globalvariables once per frame. Each raised
 * flag fades the DF objects and the other groups' sub-objects by 0.01 per frame, and makes one
 * object of its own group opaque. The flags are tested independently, so when two are raised in
 * the same frame, both blocks run.
 */
using UnityEngine;

[System.Serializable]
public class Transparency_All : MonoBehaviour
{
	/// <summary>
	/// Empty. The starting alphas come from Main, not from here.
	/// </summary>
	public virtual void  Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void  Update ()
	{
		// Mode for the HD group. DF_subobj1-6, Power_subobj1-4 and ENC_subobj1-4 fade out,
		// HD_subobj6 becomes opaque and HD_subobj5 fades in. HD_subobj1-4 are left untouched in
		// this block. Lowering the flag stops each fade wherever it has reached. Within this
		// class, only Main brings alphas back to their starting values.
		if (globalvariables.hideOtherObject_HD == true)
		{
			// The > 0 guard stops the fade once alpha is no longer above zero, so alpha is never
			// stepped far below 0.
			if (DF_subobj1.renderer.material.color.a > 0)
			{
				// material.color hands back a Color struct, so its alpha cannot be changed in
				// place. A new Color keeps r, g and b and replaces a. Starting from 1, about 100
				// steps of 0.01 bring alpha to roughly 0. Because 0.01 is not exact in float, the
				// last step can leave a tiny value just above or just below zero. The speed is per
				// frame: at 60 frames per second, about 1.7 seconds.
				DF_subobj1.renderer.material.color = new Color(DF_subobj1.renderer.material.color.r, DF_subobj1.renderer.material.color.g, DF_subobj1.renderer.material.color.b, DF_subobj1.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj1.renderer.material.color.a == 0)
			{
				DF_subobj1.renderer.material.color = new Color(DF_subobj1.renderer.material.color.r, DF_subobj1.renderer.material.color.g, DF_subobj1.renderer.material.color.b, 0);
			}
			// The remaining DF objects follow the same guarded step. Each object is checked
			// against its own alpha, so objects that start at different values finish at different
			// frames.
			if (DF_subobj2.renderer.material.color.a > 0)
			{
				DF_subobj2.renderer.material.color = new Color(DF_subobj2.renderer.material.color.r, DF_subobj2.renderer.material.color.g, DF_subobj2.renderer.material.color.b, DF_subobj2.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj3.renderer.material.color.a > 0)
			{
				DF_subobj3.renderer.material.color = new Color(DF_subobj3.renderer.material.color.r, DF_subobj3.renderer.material.color.g, DF_subobj3.renderer.material.color.b, DF_subobj3.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj4.renderer.material.color.a > 0)
			{
				DF_subobj4.renderer.material.color = new Color(DF_subobj4.renderer.material.color.r, DF_subobj4.renderer.material.color.g, DF_subobj4.renderer.material.color.b, DF_subobj4.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj5.renderer.material.color.a > 0)
			{
				DF_subobj5.renderer.material.color = new Color(DF_subobj5.renderer.material.color.r, DF_subobj5.renderer.material.color.g, DF_subobj5.renderer.material.color.b, DF_subobj5.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj6.renderer.material.color.a > 0)
			{
				DF_subobj6.renderer.material.color = new Color(DF_subobj6.renderer.material.color.r, DF_subobj6.renderer.material.color.g, DF_subobj6.renderer.material.color.b, DF_subobj6.renderer.material.color.a - 0.01f);
			}
			// Alpha is set straight to 1 with no guard, so HD_subobj6 is fully opaque on the first
			// frame the flag is seen. It is not faded in.
			HD_subobj6.renderer.material.color = new Color (HD_subobj6.renderer.material.color.r, HD_subobj6.renderer.material.color.g, HD_subobj6.renderer.material.color.b, 1);
			// The one upward fade in this block. HD_subobj5 gains 0.01 per frame while its alpha
			// is below 1. The last step may leave it a little above or below 1, because 0.01 is
			// not exact in float.
			if (HD_subobj5.renderer.material.color.a < 1)
			{
				HD_subobj5.renderer.material.color = new Color(HD_subobj5.renderer.material.color.r, HD_subobj5.renderer.material.color.g, HD_subobj5.renderer.material.color.b, HD_subobj5.renderer.material.color.a + 0.01f);
			}
			// The Power sub-objects 1-4 fade out at the same rate. Power_subobj5 is not touched in
			// this block, so it keeps whatever alpha it already has.
			if (Power_subobj1.renderer.material.color.a > 0)
			{
				Power_subobj1.renderer.material.color = new Color(Power_subobj1.renderer.material.color.r, Power_subobj1.renderer.material.color.g, Power_subobj1.renderer.material.color.b, Power_subobj1.renderer.material.color.a - 0.01f);
			}
			if (Power_subobj2.renderer.material.color.a > 0)
			{
				Power_subobj2.renderer.material.color = new Color(Power_subobj2.renderer.material.color.r, Power_subobj2.renderer.material.color.g, Power_subobj2.renderer.material.color.b, Power_subobj2.renderer.material.color.a - 0.01f);
			}
			if (Power_subobj3.renderer.material.color.a > 0)
			{
				Power_subobj3.renderer.material.color = new Color(Power_subobj3.renderer.material.color.r, Power_subobj3.renderer.material.color.g, Power_subobj3.renderer.material.color.b, Power_subobj3.renderer.material.color.a - 0.01f);
			}
			if (Power_subobj4.renderer.material.color.a > 0)
			{
				Power_subobj4.renderer.material.color = new Color(Power_subobj4.renderer.material.color.r, Power_subobj4.renderer.material.color.g, Power_subobj4.renderer.material.color.b, Power_subobj4.renderer.material.color.a - 0.01f);
			}
			// ENC_subobj1-4 fade out as well. ENC_subobj5 is not touched here.
			if (ENC_subobj1.renderer.material.color.a > 0)
			{
				ENC_subobj1.renderer.material.color = new Color(ENC_subobj1.renderer.material.color.r, ENC_subobj1.renderer.material.color.g, ENC_subobj1.renderer.material.color.b, ENC_subobj1.renderer.material.color.a - 0.01f);
			}
			if (ENC_subobj2.renderer.material.color.a > 0)
			{
				ENC_subobj2.renderer.material.color = new Color(ENC_subobj2.renderer.material.color.r, ENC_subobj2.renderer.material.color.g, ENC_subobj2.renderer.material.color.b, ENC_subobj2.renderer.material.color.a - 0.01f);
			}
			if (ENC_subobj3.renderer.material.color.a > 0)
			{
				ENC_subobj3.renderer.material.color = new Color(ENC_subobj3.renderer.material.color.r, ENC_subobj3.renderer.material.color.g, ENC_subobj3.renderer.material.color.b, ENC_subobj3.renderer.material.color.a - 0.01f);
			}
			if (ENC_subobj4.renderer.material.color.a > 0)
			{
				ENC_subobj4.renderer.material.color = new Color(ENC_subobj4.renderer.material.color.r, ENC_subobj4.renderer.material.color.g, ENC_subobj4.renderer.material.color.b, ENC_subobj4.renderer.material.color.a - 0.01f);
			}
		}
		// Mode for the ENC group. This is a separate if, not else-if. If hideOtherObject_HD is
		// raised too, the DF, Power and ENC sub-objects changed in both blocks are stepped twice
		// per frame, for example 1.0 to 0.98. HD_subobj5 then gets +0.01 above and -0.01 below, so
		// its net change is zero.
		if (globalvariables.hideOtherObject_ENC == true)
		{
			// The DF objects fade out the same way as in the HD block. The exact-zero branch that
			// the HD block has for DF_subobj1 is absent here.
			if (DF_subobj1.renderer.material.color.a > 0)
			{
				DF_subobj1.renderer.material.color = new Color(DF_subobj1.renderer.material.color.r, DF_subobj1.renderer.material.color.g, DF_subobj1.renderer.material.color.b, DF_subobj1.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj2.renderer.material.color.a > 0)
			{
				DF_subobj2.renderer.material.color = new Color(DF_subobj2.renderer.material.color.r, DF_subobj2.renderer.material.color.g, DF_subobj2.renderer.material.color.b, DF_subobj2.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj3.renderer.material.color.a > 0)
			{
				DF_subobj3.renderer.material.color = new Color(DF_subobj3.renderer.material.color.r, DF_subobj3.renderer.material.color.g, DF_subobj3.renderer.material.color.b, DF_subobj3.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj4.renderer.material.color.a > 0)
			{
				DF_subobj4.renderer.material.color = new Color(DF_subobj4.renderer.material.color.r, DF_subobj4.renderer.material.color.g, DF_subobj4.renderer.material.color.b, DF_subobj4.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj5.renderer.material.color.a > 0)
			{
				DF_subobj5.renderer.material.color = new Color(DF_subobj5.renderer.material.color.r, DF_subobj5.renderer.material.color.g, DF_subobj5.renderer.material.color.b, DF_subobj5.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj6.renderer.material.color.a > 0)
			{
				DF_subobj6.renderer.material.color = new Color(DF_subobj6.renderer.material.color.r, DF_subobj6.renderer.material.color.g, DF_subobj6.renderer.material.color.b, DF_subobj6.renderer.material.color.a - 0.01f);
			}
			// ENC_subobj5 is made fully opaque at once, like HD_subobj6 in the HD block. Its alpha
			// is 1 right after this line.
			ENC_subobj5.renderer.material.color = new Color (ENC_subobj5.renderer.material.color.r, ENC_subobj5.renderer.material.color.g, ENC_subobj5.renderer.material.color.b, 1);
			if (ENC_subobj5.renderer.material.color.a < 1)
			{
				ENC_subobj5.renderer.material.color = new Color(ENC_subobj5.renderer.material.color.r, ENC_subobj5.renderer.material.color.g, ENC_subobj5.renderer.material.color.b, ENC_subobj5.renderer.material.color.a + 0.01f);
			}
			// The Power sub-objects 1-4 fade out. Power_subobj5 keeps its current alpha in this
			// mode.
			if (Power_subobj1.renderer.material.color.a > 0)
			{
				Power_subobj1.renderer.material.color = new Color(Power_subobj1.renderer.material.color.r, Power_subobj1.renderer.material.color.g, Power_subobj1.renderer.material.color.b, Power_subobj1.renderer.material.color.a - 0.01f);
			}
			if (Power_subobj2.renderer.material.color.a > 0)
			{
				Power_subobj2.renderer.material.color = new Color(Power_subobj2.renderer.material.color.r, Power_subobj2.renderer.material.color.g, Power_subobj2.renderer.material.color.b, Power_subobj2.renderer.material.color.a - 0.01f);
			}
			if (Power_subobj3.renderer.material.color.a > 0)
			{
				Power_subobj3.renderer.material.color = new Color(Power_subobj3.renderer.material.color.r, Power_subobj3.renderer.material.color.g, Power_subobj3.renderer.material.color.b, Power_subobj3.renderer.material.color.a - 0.01f);
			}
			if (Power_subobj4.renderer.material.color.a > 0)
			{
				Power_subobj4.renderer.material.color = new Color(Power_subobj4.renderer.material.color.r, Power_subobj4.renderer.material.color.g, Power_subobj4.renderer.material.color.b, Power_subobj4.renderer.material.color.a - 0.01f);
			}
			// Unlike the HD block, this block fades out all of HD_subobj1-5. HD_subobj6 is not
			// touched, so if it was made opaque earlier it stays opaque.
			if (HD_subobj1.renderer.material.color.a > 0)
			{
				HD_subobj1.renderer.material.color = new Color(HD_subobj1.renderer.material.color.r, HD_subobj1.renderer.material.color.g, HD_subobj1.renderer.material.color.b, HD_subobj1.renderer.material.color.a - 0.01f);
			}
			if (HD_subobj2.renderer.material.color.a > 0)
			{
				HD_subobj2.renderer.material.color = new Color(HD_subobj2.renderer.material.color.r, HD_subobj2.renderer.material.color.g, HD_subobj2.renderer.material.color.b, HD_subobj2.renderer.material.color.a - 0.01f);
			}
			if (HD_subobj3.renderer.material.color.a > 0)
			{
				HD_subobj3.renderer.material.color = new Color(HD_subobj3.renderer.material.color.r, HD_subobj3.renderer.material.color.g, HD_subobj3.renderer.material.color.b, HD_subobj3.renderer.material.color.a - 0.01f);
			}
			if (HD_subobj4.renderer.material.color.a > 0)
			{
				HD_subobj4.renderer.material.color = new Color(HD_subobj4.renderer.material.color.r, HD_subobj4.renderer.material.color.g, HD_subobj4.renderer.material.color.b, HD_subobj4.renderer.material.color.a - 0.01f);
			}
			if (HD_subobj5.renderer.material.color.a > 0)
			{
				HD_subobj5.renderer.material.color = new Color(HD_subobj5.renderer.material.color.r, HD_subobj5.renderer.material.color.g, HD_subobj5.renderer.material.color.b, HD_subobj5.renderer.material.color.a - 0.01f);
			}
		}
		// Mode for the Power group. Again this is an independent if, so it can run in the same
		// frame as either block above. ENC_subobj1-4 and HD_subobj5 in particular can then change
		// by more than 0.01 per frame.
		if (globalvariables.hideOtherObject_Power == true)
		{
			// The DF objects fade in this mode just as in the other two, so every raised flag
			// hides the DF objects.
			if (DF_subobj1.renderer.material.color.a > 0)
			{
				DF_subobj1.renderer.material.color = new Color(DF_subobj1.renderer.material.color.r, DF_subobj1.renderer.material.color.g, DF_subobj1.renderer.material.color.b, DF_subobj1.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj2.renderer.material.color.a > 0)
			{
				DF_subobj2.renderer.material.color = new Color(DF_subobj2.renderer.material.color.r, DF_subobj2.renderer.material.color.g, DF_subobj2.renderer.material.color.b, DF_subobj2.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj3.renderer.material.color.a > 0)
			{
				DF_subobj3.renderer.material.color = new Color(DF_subobj3.renderer.material.color.r, DF_subobj3.renderer.material.color.g, DF_subobj3.renderer.material.color.b, DF_subobj3.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj4.renderer.material.color.a > 0)
			{
				DF_subobj4.renderer.material.color = new Color(DF_subobj4.renderer.material.color.r, DF_subobj4.renderer.material.color.g, DF_subobj4.renderer.material.color.b, DF_subobj4.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj5.renderer.material.color.a > 0)
			{
				DF_subobj5.renderer.material.color = new Color(DF_subobj5.renderer.material.color.r, DF_subobj5.renderer.material.color.g, DF_subobj5.renderer.material.color.b, DF_subobj5.renderer.material.color.a - 0.01f);
			}
			if (DF_subobj6.renderer.material.color.a > 0)
			{
				DF_subobj6.renderer.material.color = new Color(DF_subobj6.renderer.material.color.r, DF_subobj6.renderer.material.color.g, DF_subobj6.renderer.material.color.b, DF_subobj6.renderer.material.color.a - 0.01f);
			}
			// Power_subobj5 becomes fully opaque at once. Main gives it alpha 0, so until this
			// flag is raised it stays invisible.
			Power_subobj5.renderer.material.color = new Color (Power_subobj5.renderer.material.color.r, Power_subobj5.renderer.material.color.g, Power_subobj5.renderer.material.color.b, 1);
			if (Power_subobj5.renderer.material.color.a < 1)
			{
				Power_subobj5.renderer.material.color = new Color(Power_subobj5.renderer.material.color.r, Power_subobj5.renderer.material.color.g, Power_subobj5.renderer.material.color.b, Power_subobj5.renderer.material.color.a + 0.01f);
			}
			// HD_subobj1-5 fade out. HD_subobj6 is left as it is.
			if (HD_subobj1.renderer.material.color.a > 0)
			{
				HD_subobj1.renderer.material.color = new Color(HD_subobj1.renderer.material.color.r, HD_subobj1.renderer.material.color.g, HD_subobj1.renderer.material.color.b, HD_subobj1.renderer.material.color.a - 0.01f);
			}
			if (HD_subobj2.renderer.material.color.a > 0)
			{
				HD_subobj2.renderer.material.color = new Color(HD_subobj2.renderer.material.color.r, HD_subobj2.renderer.material.color.g, HD_subobj2.renderer.material.color.b, HD_subobj2.renderer.material.color.a - 0.01f);
			}
			if (HD_subobj3.renderer.material.color.a > 0)
			{
				HD_subobj3.renderer.material.color = new Color(HD_subobj3.renderer.material.color.r, HD_subobj3.renderer.material.color.g, HD_subobj3.renderer.material.color.b, HD_subobj3.renderer.material.color.a - 0.01f);
			}
			if (HD_subobj4.renderer.material.color.a > 0)
			{
				HD_subobj4.renderer.material.color = new Color(HD_subobj4.renderer.material.color.r, HD_subobj4.renderer.material.color.g, HD_subobj4.renderer.material.color.b, HD_subobj4.renderer.material.color.a - 0.01f);
			}
			if (HD_subobj5.renderer.material.color.a > 0)
			{
				HD_subobj5.renderer.material.color = new Color(HD_subobj5.renderer.material.color.r, HD_subobj5.renderer.material.color.g, HD_subobj5.renderer.material.color.b, HD_subobj5.renderer.material.color.a - 0.01f);
			}
			// ENC_subobj1-4 fade out. ENC_subobj5 keeps its alpha, so an ENC object made opaque
			// earlier stays visible while the Power mode runs.
			if (ENC_subobj1.renderer.material.color.a > 0)
			{
				ENC_subobj1.renderer.material.color = new Color(ENC_subobj1.renderer.material.color.r, ENC_subobj1.renderer.material.color.g, ENC_subobj1.renderer.material.color.b, ENC_subobj1.renderer.material.color.a - 0.01f);
			}
			if (ENC_subobj2.renderer.material.color.a > 0)
			{
				ENC_subobj2.renderer.material.color = new Color(ENC_subobj2.renderer.material.color.r, ENC_subobj2.renderer.material.color.g, ENC_subobj2.renderer.material.color.b, ENC_subobj2.renderer.material.color.a - 0.01f);
			}
			if (ENC_subobj3.renderer.material.color.a > 0)
			{
				ENC_subobj3.renderer.material.color = new Color(ENC_subobj3.renderer.material.color.r, ENC_subobj3.renderer.material.color.g, ENC_subobj3.renderer.material.color.b, ENC_subobj3.renderer.material.color.a - 0.01f);
			}
			if (ENC_subobj4.renderer.material.color.a > 0)
			{
				ENC_subobj4.renderer.material.color = new Color(ENC_subobj4.renderer.material.color.r, ENC_subobj4.renderer.material.color.g, ENC_subobj4.renderer.material.color.b, ENC_subobj4.renderer.material.color.a - 0.01f);
			}
		}
	}
	
	/// <summary>
	/// Sets the starting alpha of all 22 objects without waiting frame by frame. Calling it again
	/// undoes any fading that Update has done. Each object keeps its r, g and b, and only a is
	/// replaced.
	/// </summary>
	public virtual void  Main ()
	{
		// Reading renderer.material gives this renderer its own material instance, so the alpha
		// change affects only this object. Objects that share a material asset are not affected.
		// Colour changes only show as transparency if that material's shader uses alpha.
		DF_subobj1.renderer.material.color = new Color(DF_subobj1.renderer.material.color.r, DF_subobj1.renderer.material.color.g, DF_subobj1.renderer.material.color.b, 1);
		DF_subobj2.renderer.material.color = new Color(DF_subobj2.renderer.material.color.r, DF_subobj2.renderer.material.color.g, DF_subobj2.renderer.material.color.b, 1);
		DF_subobj3.renderer.material.color = new Color(DF_subobj3.renderer.material.color.r, DF_subobj3.renderer.material.color.g, DF_subobj3.renderer.material.color.b, 1);
		DF_subobj4.renderer.material.color = new Color(DF_subobj4.renderer.material.color.r, DF_subobj4.renderer.material.color.g, DF_subobj4.renderer.material.color.b, 1);
		DF_subobj5.renderer.material.color = new Color(DF_subobj5.renderer.material.color.r, DF_subobj5.renderer.material.color.g, DF_subobj5.renderer.material.color.b, 1);
		DF_subobj6.renderer.material.color = new Color(DF_subobj6.renderer.material.color.r, DF_subobj6.renderer.material.color.g, DF_subobj6.renderer.material.color.b, 1);
		HD_subobj1.renderer.material.color = new Color(HD_subobj1.renderer.material.color.r, HD_subobj1.renderer.material.color.g, HD_subobj1.renderer.material.color.b, 1);
		HD_subobj2.renderer.material.color = new Color(HD_subobj2.renderer.material.color.r, HD_subobj2.renderer.material.color.g, HD_subobj2.renderer.material.color.b, 1);
		HD_subobj3.renderer.material.color = new Color(HD_subobj3.renderer.material.color.r, HD_subobj3.renderer.material.color.g, HD_subobj3.renderer.material.color.b, 1);
		HD_subobj4.renderer.material.color = new Color(HD_subobj4.renderer.material.color.r, HD_subobj4.renderer.material.color.g, HD_subobj4.renderer.material.color.b, 1);
		HD_subobj5.renderer.material.color = new Color(HD_subobj5.renderer.material.color.r, HD_subobj5.renderer.material.color.g, HD_subobj5.renderer.material.color.b, 1);
		// HD_subobj6 starts hidden, at alpha 0. Only the HD block in Update makes it opaque.
		HD_subobj6.renderer.material.color = new Color(HD_subobj6.renderer.material.color.r, HD_subobj6.renderer.material.color.g, HD_subobj6.renderer.material.color.b, 0);
		Power_subobj1.renderer.material.color = new Color(Power_subobj1.renderer.material.color.r, Power_subobj1.renderer.material.color.g, Power_subobj1.renderer.material.color.b, 1);
		Power_subobj2.renderer.material.color = new Color(Power_subobj2.renderer.material.color.r, Power_subobj2.renderer.material.color.g, Power_subobj2.renderer.material.color.b, 1);
		Power_subobj3.renderer.material.color = new Color(Power_subobj3.renderer.material.color.r, Power_subobj3.renderer.material.color.g, Power_subobj3.renderer.material.color.b, 1);
		Power_subobj4.renderer.material.color = new Color(Power_subobj4.renderer.material.color.r, Power_subobj4.renderer.material.color.g, Power_subobj4.renderer.material.color.b, 1);
		// Power_subobj5 starts at alpha 0. Only the Power block in Update makes it opaque.
		Power_subobj5.renderer.material.color = new Color(Power_subobj5.renderer.material.color.r, Power_subobj5.renderer.material.color.g, Power_subobj5.renderer.material.color.b, 0);
		ENC_subobj1.renderer.material.color = new Color(ENC_subobj1.renderer.material.color.r, ENC_subobj1.renderer.material.color.g, ENC_subobj1.renderer.material.color.b, 1);
		ENC_subobj2.renderer.material.color = new Color(ENC_subobj2.renderer.material.color.r, ENC_subobj2.renderer.material.color.g, ENC_subobj2.renderer.material.color.b, 1);
		ENC_subobj3.renderer.material.color = new Color(ENC_subobj3.renderer.material.color.r, ENC_subobj3.renderer.material.color.g, ENC_subobj3.renderer.material.color.b, 1);
		ENC_subobj4.renderer.material.color = new Color(ENC_subobj4.renderer.material.color.r, ENC_subobj4.renderer.material.color.g, ENC_subobj4.renderer.material.color.b, 1);
		// ENC_subobj5 starts at alpha 0. Only the ENC block in Update makes it opaque.
		ENC_subobj5.renderer.material.color = new Color(ENC_subobj5.renderer.material.color.r, ENC_subobj5.renderer.material.color.g, ENC_subobj5.renderer.material.color.b, 0);
	}
	
	/// <summary>
	/// Assigned in the Inspector. Each field must point to an object that has a Renderer, because
	/// every access goes through .renderer.material. The DF objects fade out in all three modes and
	/// are never raised above their Main value by Update.
	/// </summary>
	public GameObject DF_subobj1 ;
	public GameObject DF_subobj2 ;
	public GameObject DF_subobj3 ;
	public GameObject DF_subobj4 ;
	public GameObject DF_subobj5 ;
	public GameObject DF_subobj6 ;
	/// <summary>
	/// The HD objects. Sub-objects 1-5 fade out in the ENC and Power modes. In the HD mode, 5 fades
	/// in and 6 becomes opaque.
	/// </summary>
	public GameObject HD_subobj1 ;
	public GameObject HD_subobj2 ;
	public GameObject HD_subobj3 ;
	public GameObject HD_subobj4 ;
	public GameObject HD_subobj5 ;
	public GameObject HD_subobj6 ;
	/// <summary>
	/// The Power objects. Sub-objects 1-4 fade out in the HD and ENC modes. Sub-object 5 starts at
	/// 0 and becomes opaque only in the Power mode.
	/// </summary>
	public GameObject Power_subobj1 ;
	public GameObject Power_subobj2 ;
	public GameObject Power_subobj3 ;
	public GameObject Power_subobj4 ;
	public GameObject Power_subobj5 ;
	/// <summary>
	/// The ENC objects. Sub-objects 1-4 fade out in the HD and Power modes. Sub-object 5 starts at
	/// 0 and becomes opaque only in the ENC mode.
	/// </summary>
	public GameObject ENC_subobj1 ;
	public GameObject ENC_subobj2 ;
	public GameObject ENC_subobj3 ;
	public GameObject ENC_subobj4 ;
	public GameObject ENC_subobj5 ;
}
