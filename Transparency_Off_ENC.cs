/*
 * Fades a fixed set of 23 scene objects toward full opacity by raising the alpha of each one's
 * renderer material color. Every frame, Update checks each referenced object on its own and, while
 * its alpha is below 1, adds 0.01, so objects that start at different alphas become opaque at
 * different times. Main sets all 23 alphas to 1 in a single pass; after it has run, every check in
 * Update fails and Update only reads colors. The methods share nothing but the object references,
 * which must all be set and must each have a Renderer before either method runs.
 */
using System;
using UnityEngine;


[Serializable]
public class Transparency_Off_ENC : MonoBehaviour
{
	/// <summary>
	/// First of fourteen DF references (DF_subobj1 to DF_subobj14); Update and Main read and write
	/// the alpha of each one's renderer material, so each must point at an object with a Renderer.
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
	/// Five HD references, whose numbering runs 11, 21, 31, 41, 51 rather than 1 to 5; they get the
	/// same alpha treatment as the DF group.
	/// </summary>
	public GameObject HD_subobj11;

	public GameObject HD_subobj21;

	public GameObject HD_subobj31;

	public GameObject HD_subobj41;

	public GameObject HD_subobj51;

	/// <summary>
	/// Four Power references (Power_subobj1 to Power_subobj4), handled the same way as the other
	/// groups.
	/// </summary>
	public GameObject Power_subobj1;

	public GameObject Power_subobj2;

	public GameObject Power_subobj3;

	public GameObject Power_subobj4;

	/// <summary>
	/// Empty, so each object keeps whatever alpha it had until the first Update or a call to Main.
	/// </summary>
	public virtual void Start()
	{
	}

	/// <summary>
	/// Runs once per frame and walks 23 independent blocks, one per referenced object, in the order
	/// DF, Power, HD. Each block compares the current alpha with 1 and, if it is lower, writes back
	/// alpha + 0.01. For example, an object starting at alpha 0.5 needs about 50 frames to reach 1,
	/// while one already at 1 is skipped from the first frame. The order does not matter, because
	/// no block reads another object's color.
	/// </summary>
	public virtual void Update()
	{
		// The test is written as "not at least 1", so an alpha of exactly 1, or one that has
		// stepped past 1, stops any further change. An unset field or an object without a renderer
		// throws on this line, which ends the whole Update call and leaves every later object
		// unstepped for that frame.
		if (!(DF_subobj1.renderer.material.color.a >= 1f))
		{
			// The step is a fixed amount per frame and is not scaled by frame time. From alpha 0,
			// about 100 frames are needed, which is roughly 1.7 seconds at 60 frames per second
			// and half that at 120. Float rounding can leave the sum just under 1, which triggers
			// one more step, and any amount past 1 is kept because nothing clamps it.
			float alpha = DF_subobj1.renderer.material.color.a + 0.01f;
			// Color is a struct, so reading material.color returns a copy. The alpha is changed on
			// that copy and the whole color is assigned back, which also keeps the red, green and
			// blue channels as they were.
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
		// The Power objects are stepped here, before the HD group, even though the fields declare
		// HD first.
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
		// The HD group comes last in Update, so a missing HD reference cannot stop the DF or Power
		// objects from fading.
		if (!(HD_subobj11.renderer.material.color.a >= 1f))
		{
			float alpha19 = HD_subobj11.renderer.material.color.a + 0.01f;
			Color color1 = HD_subobj11.renderer.material.color;
			color1.a = alpha19;
			HD_subobj11.renderer.material.color = color1;
		}
		if (!(HD_subobj21.renderer.material.color.a >= 1f))
		{
			float alpha20 = HD_subobj21.renderer.material.color.a + 0.01f;
			Color color1 = HD_subobj21.renderer.material.color;
			color1.a = alpha20;
			HD_subobj21.renderer.material.color = color1;
		}
		if (!(HD_subobj31.renderer.material.color.a >= 1f))
		{
			float alpha21 = HD_subobj31.renderer.material.color.a + 0.01f;
			Color color1 = HD_subobj31.renderer.material.color;
			color1.a = alpha21;
			HD_subobj31.renderer.material.color = color1;
		}
		if (!(HD_subobj41.renderer.material.color.a >= 1f))
		{
			float alpha22 = HD_subobj41.renderer.material.color.a + 0.01f;
			Color color1 = HD_subobj41.renderer.material.color;
			color1.a = alpha22;
			HD_subobj41.renderer.material.color = color1;
		}
		if (!(HD_subobj51.renderer.material.color.a >= 1f))
		{
			float alpha23 = HD_subobj51.renderer.material.color.a + 0.01f;
			Color color1 = HD_subobj51.renderer.material.color;
			color1.a = alpha23;
			HD_subobj51.renderer.material.color = color1;
		}
	}

	/// <summary>
	/// Sets alpha to 1 on all 23 objects at once, in the order DF, HD, Power, with no fade. Each
	/// alpha is forced to exactly 1, so a value that Update pushed slightly past 1 is brought back
	/// to 1. Every later Update test then fails, and no object fades again unless something else
	/// lowers its alpha.
	/// </summary>
	public virtual void Main()
	{
		float alpha = 1f;
		// Same copy, modify and assign-back pattern as in Update. Only alpha changes, so each
		// material keeps its own red, green and blue values.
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
		Color color15 = HD_subobj11.renderer.material.color;
		color15.a = alpha15;
		HD_subobj11.renderer.material.color = color15;
		float alpha16 = 1f;
		Color color16 = HD_subobj21.renderer.material.color;
		color16.a = alpha16;
		HD_subobj21.renderer.material.color = color16;
		float alpha17 = 1f;
		Color color17 = HD_subobj31.renderer.material.color;
		color17.a = alpha17;
		HD_subobj31.renderer.material.color = color17;
		float alpha18 = 1f;
		Color color18 = HD_subobj41.renderer.material.color;
		color18.a = alpha18;
		HD_subobj41.renderer.material.color = color18;
		float alpha19 = 1f;
		Color color19 = HD_subobj51.renderer.material.color;
		color19.a = alpha19;
		HD_subobj51.renderer.material.color = color19;
		float alpha20 = 1f;
		Color color20 = Power_subobj1.renderer.material.color;
		color20.a = alpha20;
		Power_subobj1.renderer.material.color = color20;
		float alpha21 = 1f;
		Color color21 = Power_subobj2.renderer.material.color;
		color21.a = alpha21;
		Power_subobj2.renderer.material.color = color21;
		float alpha22 = 1f;
		Color color22 = Power_subobj3.renderer.material.color;
		color22.a = alpha22;
		Power_subobj3.renderer.material.color = color22;
		float alpha23 = 1f;
		Color color23 = Power_subobj4.renderer.material.color;
		color23.a = alpha23;
		// If any earlier reference is unset, the exception stops the pass before this line, and
		// the remaining objects keep their current alpha.
		Power_subobj4.renderer.material.color = color23;
	}
}
