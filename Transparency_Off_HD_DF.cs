/*
 * Fades a fixed set of 22 scene objects toward full opacity by raising the alpha of each one's
 * renderer material color. Every frame, Update raises each object's alpha by 0.01 while it is
 * below 1, checking each object on its own, so objects reach full opacity at different times
 * depending on where they start. Main forces all 22 alphas to 1 at once; after that, Update's
 * checks all fail and it only reads colors. The only shared state is the set of object references,
 * each of which must be set and must have a Renderer.
 */
using System;
using UnityEngine;


[Serializable]
public class Transparency_Off_HD_DF : MonoBehaviour
{
	/// <summary>
	/// First of fourteen DF references (DF_subobj1 to DF_subobj14); both Update and Main read and
	/// write the alpha of each one's renderer material.
	/// </summary>
	public GameObject DF_subobj1;

	public GameObject DF_subobj2;

	public GameObject DF_subobj3;

	public GameObject DF_subobj4;

	public GameObject DF_subobj5;

	public GameObject DF_subobj6;

	public GameObject DF_subobj7;

	public GameObject DF_subobj8;

	public GameObject DF_subobj9;

	public GameObject DF_subobj10;

	public GameObject DF_subobj11;

	public GameObject DF_subobj12;

	public GameObject DF_subobj13;

	public GameObject DF_subobj14;

	/// <summary>
	/// Four Power references, stepped and reset the same way as the DF group.
	/// </summary>
	public GameObject Power_subobj1;

	public GameObject Power_subobj2;

	public GameObject Power_subobj3;

	public GameObject Power_subobj4;

	/// <summary>
	/// Four ENC references (ENC_subobj1 to ENC_subobj4), which Update fades last and Main resets
	/// last.
	/// </summary>
	public GameObject ENC_subobj1;

	public GameObject ENC_subobj2;

	public GameObject ENC_subobj3;

	public GameObject ENC_subobj4;

	/// <summary>
	/// Empty, so each object keeps its starting alpha until the first Update or a call to Main.
	/// </summary>
	public virtual void Start()
	{
	}

	/// <summary>
	/// Once per frame, runs 22 independent blocks in the order DF, Power, ENC. Each block compares
	/// the object's alpha with 1 and, if it is lower, adds 0.01. For example, an object at alpha
	/// 0.2 needs about 80 frames to become opaque. No block reads another object's color, so the
	/// order does not change the result.
	/// </summary>
	public virtual void Update()
	{
		// The negated test makes an alpha of exactly 1, or one slightly past 1, stop further
		// steps. An unset reference or a missing renderer throws here and ends the call, so the
		// objects after it are not stepped in that frame.
		if (!(DF_subobj1.renderer.material.color.a >= 1f))
		{
			// The increment is per frame and not per second: going from 0 to 1 takes about 100
			// frames at any frame rate. Rounding can leave the total just under 1, which costs one
			// more step, and any amount over 1 stays because nothing clamps it.
			float alpha = DF_subobj1.renderer.material.color.a + 0.01f;
			// Color is a struct, so the color is read as a copy, its alpha is changed, and the
			// whole value is assigned back; red, green and blue are left as they were.
			Color color1 = DF_subobj1.renderer.material.color;
			color1.a = alpha;
			DF_subobj1.renderer.material.color = color1;
		}
		if (!(DF_subobj2.renderer.material.color.a >= 1f))
		{
			float alpha2 = DF_subobj2.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj2.renderer.material.color;
			color1.a = alpha2;
			DF_subobj2.renderer.material.color = color1;
		}
		if (!(DF_subobj3.renderer.material.color.a >= 1f))
		{
			float alpha3 = DF_subobj3.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj3.renderer.material.color;
			color1.a = alpha3;
			DF_subobj3.renderer.material.color = color1;
		}
		if (!(DF_subobj4.renderer.material.color.a >= 1f))
		{
			float alpha4 = DF_subobj4.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj4.renderer.material.color;
			color1.a = alpha4;
			DF_subobj4.renderer.material.color = color1;
		}
		if (!(DF_subobj5.renderer.material.color.a >= 1f))
		{
			float alpha5 = DF_subobj5.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj5.renderer.material.color;
			color1.a = alpha5;
			DF_subobj5.renderer.material.color = color1;
		}
		if (!(DF_subobj6.renderer.material.color.a >= 1f))
		{
			float alpha6 = DF_subobj6.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj6.renderer.material.color;
			color1.a = alpha6;
			DF_subobj6.renderer.material.color = color1;
		}
		if (!(DF_subobj7.renderer.material.color.a >= 1f))
		{
			float alpha7 = DF_subobj7.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj7.renderer.material.color;
			color1.a = alpha7;
			DF_subobj7.renderer.material.color = color1;
		}
		if (!(DF_subobj8.renderer.material.color.a >= 1f))
		{
			float alpha8 = DF_subobj8.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj8.renderer.material.color;
			color1.a = alpha8;
			DF_subobj8.renderer.material.color = color1;
		}
		if (!(DF_subobj9.renderer.material.color.a >= 1f))
		{
			float alpha9 = DF_subobj9.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj9.renderer.material.color;
			color1.a = alpha9;
			DF_subobj9.renderer.material.color = color1;
		}
		if (!(DF_subobj10.renderer.material.color.a >= 1f))
		{
			float alpha10 = DF_subobj10.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj10.renderer.material.color;
			color1.a = alpha10;
			DF_subobj10.renderer.material.color = color1;
		}
		if (!(DF_subobj11.renderer.material.color.a >= 1f))
		{
			float alpha11 = DF_subobj11.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj11.renderer.material.color;
			color1.a = alpha11;
			DF_subobj11.renderer.material.color = color1;
		}
		if (!(DF_subobj12.renderer.material.color.a >= 1f))
		{
			float alpha12 = DF_subobj12.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj12.renderer.material.color;
			color1.a = alpha12;
			DF_subobj12.renderer.material.color = color1;
		}
		if (!(DF_subobj13.renderer.material.color.a >= 1f))
		{
			float alpha13 = DF_subobj13.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj13.renderer.material.color;
			color1.a = alpha13;
			DF_subobj13.renderer.material.color = color1;
		}
		if (!(DF_subobj14.renderer.material.color.a >= 1f))
		{
			float alpha14 = DF_subobj14.renderer.material.color.a + 0.01f;
			Color color1 = DF_subobj14.renderer.material.color;
			color1.a = alpha14;
			DF_subobj14.renderer.material.color = color1;
		}
		if (!(Power_subobj1.renderer.material.color.a >= 1f))
		{
			float alpha15 = Power_subobj1.renderer.material.color.a + 0.01f;
			Color color1 = Power_subobj1.renderer.material.color;
			color1.a = alpha15;
			Power_subobj1.renderer.material.color = color1;
		}
		if (!(Power_subobj2.renderer.material.color.a >= 1f))
		{
			float alpha16 = Power_subobj2.renderer.material.color.a + 0.01f;
			Color color1 = Power_subobj2.renderer.material.color;
			color1.a = alpha16;
			Power_subobj2.renderer.material.color = color1;
		}
		if (!(Power_subobj3.renderer.material.color.a >= 1f))
		{
			float alpha17 = Power_subobj3.renderer.material.color.a + 0.01f;
			Color color1 = Power_subobj3.renderer.material.color;
			color1.a = alpha17;
			Power_subobj3.renderer.material.color = color1;
		}
		if (!(Power_subobj4.renderer.material.color.a >= 1f))
		{
			float alpha18 = Power_subobj4.renderer.material.color.a + 0.01f;
			Color color1 = Power_subobj4.renderer.material.color;
			color1.a = alpha18;
			Power_subobj4.renderer.material.color = color1;
		}
		// The ENC group is handled last, so an exception from any earlier reference leaves all
		// four ENC objects unstepped in that frame.
		if (!(ENC_subobj1.renderer.material.color.a >= 1f))
		{
			float alpha19 = ENC_subobj1.renderer.material.color.a + 0.01f;
			Color color1 = ENC_subobj1.renderer.material.color;
			color1.a = alpha19;
			ENC_subobj1.renderer.material.color = color1;
		}
		if (!(ENC_subobj2.renderer.material.color.a >= 1f))
		{
			float alpha20 = ENC_subobj2.renderer.material.color.a + 0.01f;
			Color color1 = ENC_subobj2.renderer.material.color;
			color1.a = alpha20;
			ENC_subobj2.renderer.material.color = color1;
		}
		if (!(ENC_subobj3.renderer.material.color.a >= 1f))
		{
			float alpha21 = ENC_subobj3.renderer.material.color.a + 0.01f;
			Color color1 = ENC_subobj3.renderer.material.color;
			color1.a = alpha21;
			ENC_subobj3.renderer.material.color = color1;
		}
		if (!(ENC_subobj4.renderer.material.color.a >= 1f))
		{
			float alpha22 = ENC_subobj4.renderer.material.color.a + 0.01f;
			Color color1 = ENC_subobj4.renderer.material.color;
			color1.a = alpha22;
			ENC_subobj4.renderer.material.color = color1;
		}
	}

	/// <summary>
	/// Sets alpha to exactly 1 on all 22 objects in one pass, with no fade, in the order DF, Power,
	/// ENC. Any value that Update carried slightly past 1 is brought back to 1. After this runs,
	/// every test in Update fails until something else lowers an alpha.
	/// </summary>
	public virtual void Main()
	{
		float alpha = 1f;
		// Uses the same read, change alpha, assign-back pattern as Update, so each material keeps
		// its own red, green and blue values.
		Color color1 = DF_subobj1.renderer.material.color;
		color1.a = alpha;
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
		float alpha7 = 1f;
		Color color7 = DF_subobj7.renderer.material.color;
		color7.a = alpha7;
		DF_subobj7.renderer.material.color = color7;
		float alpha8 = 1f;
		Color color8 = DF_subobj8.renderer.material.color;
		color8.a = alpha8;
		DF_subobj8.renderer.material.color = color8;
		float alpha9 = 1f;
		Color color9 = DF_subobj9.renderer.material.color;
		color9.a = alpha9;
		DF_subobj9.renderer.material.color = color9;
		float alpha10 = 1f;
		Color color10 = DF_subobj10.renderer.material.color;
		color10.a = alpha10;
		DF_subobj10.renderer.material.color = color10;
		float alpha11 = 1f;
		Color color11 = DF_subobj11.renderer.material.color;
		color11.a = alpha11;
		DF_subobj11.renderer.material.color = color11;
		float alpha12 = 1f;
		Color color12 = DF_subobj12.renderer.material.color;
		color12.a = alpha12;
		DF_subobj12.renderer.material.color = color12;
		float alpha13 = 1f;
		Color color13 = DF_subobj13.renderer.material.color;
		color13.a = alpha13;
		DF_subobj13.renderer.material.color = color13;
		float alpha14 = 1f;
		Color color14 = DF_subobj14.renderer.material.color;
		color14.a = alpha14;
		DF_subobj14.renderer.material.color = color14;
		float alpha15 = 1f;
		Color color15 = Power_subobj1.renderer.material.color;
		color15.a = alpha15;
		Power_subobj1.renderer.material.color = color15;
		float alpha16 = 1f;
		Color color16 = Power_subobj2.renderer.material.color;
		color16.a = alpha16;
		Power_subobj2.renderer.material.color = color16;
		float alpha17 = 1f;
		Color color17 = Power_subobj3.renderer.material.color;
		color17.a = alpha17;
		Power_subobj3.renderer.material.color = color17;
		float alpha18 = 1f;
		Color color18 = Power_subobj4.renderer.material.color;
		color18.a = alpha18;
		Power_subobj4.renderer.material.color = color18;
		float alpha19 = 1f;
		Color color19 = ENC_subobj1.renderer.material.color;
		color19.a = alpha19;
		ENC_subobj1.renderer.material.color = color19;
		float alpha20 = 1f;
		Color color20 = ENC_subobj2.renderer.material.color;
		color20.a = alpha20;
		ENC_subobj2.renderer.material.color = color20;
		float alpha21 = 1f;
		Color color21 = ENC_subobj3.renderer.material.color;
		color21.a = alpha21;
		ENC_subobj3.renderer.material.color = color21;
		float alpha22 = 1f;
		Color color22 = ENC_subobj4.renderer.material.color;
		color22.a = alpha22;
		ENC_subobj4.renderer.material.color = color22;
	}
}
