/*
 * Fades 23 scene objects toward full transparency one frame at a time, and Main makes them all
 * opaque again. Each frame, Update lowers the material alpha of each referenced object by 0.01
 * while it is still above zero. It walks the fourteen DF objects first, then the four Power
 * objects, then the five HD objects. Main sets alpha straight back to 1.0 on all of them, so the
 * next Update calls fade them out again from full opacity. The only state the two methods share is
 * the objects' material colors, and every field must be assigned because no block checks for null.
 */
using UnityEngine;
 
[System.Serializable]
public class Transparency_ENC : MonoBehaviour
{
	/// <summary>
	/// Fourteen objects in the DF group. Each one needs a Renderer, since Update and Main read and
	/// write renderer.material on it.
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
	/// Five objects in the HD group. Like the others, each needs a Renderer and must be assigned.
	/// </summary>
	public GameObject HD_subobj1;
	public GameObject HD_subobj2;
	public GameObject HD_subobj3;
	public GameObject HD_subobj4;
	public GameObject HD_subobj5;

	/// <summary>
	/// Four objects in the Power group, handled the same way as the others: faded in Update and
	/// restored to alpha 1.0 in Main.
	/// </summary>
	public GameObject Power_subobj1;
	public GameObject Power_subobj2;
	public GameObject Power_subobj3;
	public GameObject Power_subobj4;
	

	/// <summary>
	/// Empty, so nothing is reset at startup. Objects begin at whatever alpha their materials
	/// already hold, and Update starts fading them on the first frame.
	/// </summary>
	public void Start(){}

	/// <summary>
	/// Runs once per frame with a fixed step of 0.01 and no Time.deltaTime scaling, so fade speed
	/// follows frame rate. From alpha 1.0 it takes about 100 frames, roughly 1.7 seconds at 60 fps
	/// or 3.3 seconds at 30 fps.
	/// </summary>
	public void Update () 
	{

		// The greater-than-zero test stops the fade once alpha reaches or passes zero. The step is
		// subtracted without clamping, so the last value can land slightly below zero: 0.005
		// becomes -0.005, and after that the block is skipped on later frames.
		if (DF_subobj1.renderer.material.color.a > 0) 
		{
			// Unity's Color is a struct and material.color returns a copy, so the alpha cannot be
			// changed in place. The code reads the color, edits the copy's alpha and writes the
			// whole color back.
			var dummyVar = DF_subobj1.renderer.material.color.a - 0.01f ; 
			Color objColor = DF_subobj1.renderer.material.color;
			objColor.a = dummyVar;
			// Reading or writing renderer.material gives this renderer its own material instance,
			// so other objects that share the same source material do not fade along with it.
			DF_subobj1.renderer.material.color = objColor;
		}	
		
		if (DF_subobj2.renderer.material.color.a > 0) 
		{
			var dummyVar2 = DF_subobj2.renderer.material.color.a - 0.01f ; 
			Color objColor2 = DF_subobj2.renderer.material.color;
			objColor2.a = dummyVar2;
			DF_subobj2.renderer.material.color = objColor2;
		}	
		
		if (DF_subobj3.renderer.material.color.a > 0) 
		{
			var dummyVar3 = DF_subobj3.renderer.material.color.a - 0.01f ; 
			Color objColor3 = DF_subobj3.renderer.material.color;
			objColor3.a = dummyVar3;
			DF_subobj3.renderer.material.color = objColor3;
		}	
		
		if (DF_subobj4.renderer.material.color.a > 0) 
		{
			var dummyVar4 = DF_subobj4.renderer.material.color.a - 0.01f ; 
			Color objColor4 = DF_subobj4.renderer.material.color;
			objColor4.a = dummyVar4;
			DF_subobj4.renderer.material.color = objColor4;
		}
		
		if (DF_subobj5.renderer.material.color.a > 0) 
		{
			var dummyVar5 = DF_subobj5.renderer.material.color.a - 0.01f ; 
			Color objColor5 = DF_subobj5.renderer.material.color;
			objColor5.a = dummyVar5;
			DF_subobj5.renderer.material.color = objColor5;
		}	
		
		if (DF_subobj6.renderer.material.color.a > 0) 
		{
			var dummyVar6 = DF_subobj6.renderer.material.color.a - 0.01f ; 
			Color objColor6 = DF_subobj6.renderer.material.color;
			objColor6.a = dummyVar6;
			DF_subobj6.renderer.material.color = objColor6;
		}	
		
		if (DF_subobj7.renderer.material.color.a > 0) 
		{
			var dummyVar7 = DF_subobj7.renderer.material.color.a - 0.01f ; 
			Color objColor7 = DF_subobj7.renderer.material.color;
			objColor7.a = dummyVar7;
			DF_subobj7.renderer.material.color = objColor7;
		}	
		
		if (DF_subobj8.renderer.material.color.a > 0) 
		{
			var dummyVar8 = DF_subobj8.renderer.material.color.a - 0.01f ; 
			Color objColor8 = DF_subobj8.renderer.material.color;
			objColor8.a = dummyVar8;
			DF_subobj8.renderer.material.color = objColor8;
		}		
		
		if (DF_subobj9.renderer.material.color.a > 0) 
		{
			var dummyVar9 = DF_subobj9.renderer.material.color.a - 0.01f ; 
			Color objColor9 = DF_subobj9.renderer.material.color;
			objColor9.a = dummyVar9;
			DF_subobj9.renderer.material.color = objColor9;
		}	
		
		if (DF_subobj10.renderer.material.color.a > 0) 
		{
			var dummyVar10 = DF_subobj10.renderer.material.color.a - 0.01f ; 
			Color objColor10 = DF_subobj10.renderer.material.color;
			objColor10.a = dummyVar10;
			DF_subobj10.renderer.material.color = objColor10;
		}	
		
		if (DF_subobj11.renderer.material.color.a > 0) 
		{
			var dummyVar11 = DF_subobj11.renderer.material.color.a - 0.01f ; 
			Color objColor11 = DF_subobj11.renderer.material.color;
			objColor11.a = dummyVar11;
			DF_subobj11.renderer.material.color = objColor11;
		}	
		
		if (DF_subobj12.renderer.material.color.a > 0) 
		{
			var dummyVar12 = DF_subobj12.renderer.material.color.a - 0.01f ; 
			Color objColor12 = DF_subobj12.renderer.material.color;
			objColor12.a = dummyVar12;
			DF_subobj12.renderer.material.color = objColor12;
		}
		
		if (DF_subobj13.renderer.material.color.a > 0) 
		{
			var dummyVar13 = DF_subobj13.renderer.material.color.a - 0.01f ; 
			Color objColor13 = DF_subobj13.renderer.material.color;
			objColor13.a = dummyVar13;
			DF_subobj13.renderer.material.color = objColor13;
		}	
		
		if (DF_subobj14.renderer.material.color.a > 0) 
		{
			var dummyVar14 = DF_subobj14.renderer.material.color.a - 0.01f ; 
			Color objColor14 = DF_subobj14.renderer.material.color;
			objColor14.a = dummyVar14;
			DF_subobj14.renderer.material.color = objColor14;
		}
	
		//Power
		if (Power_subobj1.renderer.material.color.a > 0) 
		{
			// Power objects follow the same pattern: read, lower by 0.01, write back. A null field
			// anywhere above throws and ends this frame's Update before these and the HD blocks
			// run.
			var dummyVarA = Power_subobj1.renderer.material.color.a - 0.01f ; 
			Color objColorA = Power_subobj1.renderer.material.color;
			objColorA.a = dummyVarA;
			Power_subobj1.renderer.material.color = objColorA;
		}	
		
		if (Power_subobj2.renderer.material.color.a > 0) 
		{
			var dummyVarB = Power_subobj2.renderer.material.color.a - 0.01f ; 
			Color objColorB = Power_subobj2.renderer.material.color;
			objColorB.a = dummyVarB;
			Power_subobj2.renderer.material.color = objColorB;
		}	
		
		if (Power_subobj3.renderer.material.color.a > 0) 
		{
			var dummyVarC = Power_subobj3.renderer.material.color.a - 0.01f ; 
			Color objColorC = Power_subobj3.renderer.material.color;
			objColorC.a = dummyVarC;
			Power_subobj3.renderer.material.color = objColorC;
		}	
		
		if (Power_subobj4.renderer.material.color.a > 0) 
		{
			var dummyVarD = Power_subobj4.renderer.material.color.a - 0.01f ; 
			Color objColorD = Power_subobj4.renderer.material.color;
			objColorD.a = dummyVarD;
			Power_subobj4.renderer.material.color = objColorD;
		}
		
		//HD
		if (HD_subobj1.renderer.material.color.a > 0) 
		{
			// HD objects are faded last. Each block is independent, so an object already at zero
			// or below is skipped while the others keep fading.
			var dummyVarE = HD_subobj1.renderer.material.color.a - 0.01f ; 
			Color objColorE = HD_subobj1.renderer.material.color;
			objColorE.a = dummyVarE;
			HD_subobj1.renderer.material.color = objColorE;
		}	
		
		if (HD_subobj2.renderer.material.color.a > 0) 
		{
			var dummyVarF = HD_subobj2.renderer.material.color.a - 0.01f ; 
			Color objColorF = HD_subobj2.renderer.material.color;
			objColorF.a = dummyVarF;
			HD_subobj2.renderer.material.color = objColorF;
		}	
		
		if (HD_subobj3.renderer.material.color.a > 0) 
		{
			var dummyVarG = HD_subobj3.renderer.material.color.a - 0.01f ; 
			Color objColorG = HD_subobj3.renderer.material.color;
			objColorG.a = dummyVarG;
			HD_subobj3.renderer.material.color = objColorG;
		}	
		
		if (HD_subobj4.renderer.material.color.a > 0) 
		{
			var dummyVarH = HD_subobj4.renderer.material.color.a - 0.01f ; 
			Color objColorH = HD_subobj4.renderer.material.color;
			objColorH.a = dummyVarH;
			HD_subobj4.renderer.material.color = objColorH;
		}
		
		if (HD_subobj5.renderer.material.color.a > 0) 
		{
			var dummyVarI = HD_subobj5.renderer.material.color.a - 0.01f ; 
			Color objColorI = HD_subobj5.renderer.material.color;
			objColorI.a = dummyVarI;
			HD_subobj5.renderer.material.color = objColorI;
		}	
	}



	/// MAIN /// 
	public void Main()
	{
		
		// Overwrites alpha with 1.0 for every object whatever its current value, keeping the RGB
		// channels. This makes each object fully opaque again, and on the following frame Update
		// starts lowering it by 0.01.
		var dummyVar = 1.0f ; 
		Color objColor = DF_subobj1.renderer.material.color;
		objColor.a = dummyVar;
		DF_subobj1.renderer.material.color = objColor;

		var dummyVar2 = 1.0f ; 
		Color objColor2 = DF_subobj2.renderer.material.color;
		objColor2.a = dummyVar2;
		DF_subobj2.renderer.material.color = objColor2;

		var dummyVar3 = 1.0f ; 
		Color objColor3 = DF_subobj3.renderer.material.color;
		objColor3.a = dummyVar3;
		DF_subobj3.renderer.material.color = objColor3;

		var dummyVar4 = 1.0f ; 
		Color objColor4 = DF_subobj4.renderer.material.color;
		objColor4.a = dummyVar4;
		DF_subobj4.renderer.material.color = objColor4;

		var dummyVar5 = 1f ; 
		Color objColor5 = DF_subobj5.renderer.material.color;
		objColor5.a = dummyVar5;
		DF_subobj5.renderer.material.color = objColor5;

		var dummyVar6 = 1.0f ; 
		Color objColor6 = DF_subobj6.renderer.material.color;
		objColor6.a = dummyVar6;
		DF_subobj6.renderer.material.color = objColor6;

		var dummyVar7 = 1.0f ; 
		Color objColor7 = DF_subobj7.renderer.material.color;
		objColor7.a = dummyVar7;
		DF_subobj7.renderer.material.color = objColor7;

		var dummyVar8 = 1.0f ; 
		Color objColor8 = DF_subobj8.renderer.material.color;
		objColor8.a = dummyVar8;
		DF_subobj8.renderer.material.color = objColor8;

		var dummyVar9 = 1.0f ; 
		Color objColor9 = DF_subobj9.renderer.material.color;
		objColor9.a = dummyVar9;
		DF_subobj9.renderer.material.color = objColor9;

		var dummyVar10 = 1.0f ; 
		Color objColor10 = DF_subobj10.renderer.material.color;
		objColor10.a = dummyVar10;
		DF_subobj10.renderer.material.color = objColor10;

		var dummyVar11 = 1.0f ; 
		Color objColor11 = DF_subobj11.renderer.material.color;
		objColor11.a = dummyVar11;
		DF_subobj11.renderer.material.color = objColor11;

		var dummyVar12 = 1.0f ; 
		Color objColor12 = DF_subobj12.renderer.material.color;
		objColor12.a = dummyVar12;
		DF_subobj12.renderer.material.color = objColor12;

		var dummyVar13 = 1.0f ; 
		Color objColor13 = DF_subobj13.renderer.material.color;
		objColor13.a = dummyVar13;
		DF_subobj13.renderer.material.color = objColor13;

		var dummyVar14 = 1.0f ; 
		Color objColor14 = DF_subobj14.renderer.material.color;
		objColor14.a = dummyVar14;
		DF_subobj14.renderer.material.color = objColor14;
		
		// HD objects are reset before the Power group here, the reverse of their order in Update.
		// Each block touches only its own object, so the order has no visible effect.
		var dummyVarH = 1.0f ; 
		Color objColorH = HD_subobj1.renderer.material.color;
		objColorH.a = dummyVarH;
		HD_subobj1.renderer.material.color = objColorH;

		var dummyVarI = 1.0f ; 
		Color objColorI = HD_subobj2.renderer.material.color;
		objColorI.a = dummyVarI;
		HD_subobj2.renderer.material.color = objColorI;

		var dummyVarJ = 1.0f ; 
		Color objColorJ = HD_subobj3.renderer.material.color;
		objColorJ.a = dummyVarJ;
		HD_subobj3.renderer.material.color = objColorJ;

		var dummyVarK = 1.0f ; 
		Color objColorK = HD_subobj4.renderer.material.color;
		objColorK.a = dummyVarK;
		HD_subobj4.renderer.material.color = objColorK;

		var dummyVarL = 1.0f ; 
		Color objColorL = HD_subobj5.renderer.material.color;
		objColorL.a = dummyVarL;
		HD_subobj5.renderer.material.color = objColorL;
		
		// Power objects are restored last. If any earlier field is null, the exception ends Main
		// before these are reached, and they keep their faded alpha.
		var dummyVarA = 1.0f ; 
		Color objColorA = Power_subobj1.renderer.material.color;
		objColorA.a = dummyVarA;
		Power_subobj1.renderer.material.color = objColorA;

		var dummyVarB = 1.0f ; 
		Color objColorB = Power_subobj2.renderer.material.color;
		objColorB.a = dummyVarB;
		Power_subobj2.renderer.material.color = objColorB;

		var dummyVarC = 1.0f ; 
		Color objColorC = Power_subobj3.renderer.material.color;
		objColorC.a = dummyVarC;
		Power_subobj3.renderer.material.color = objColorC;

		var dummyVarD = 1.0f ; 
		Color objColorD = Power_subobj4.renderer.material.color;
		objColorD.a = dummyVarD;
		Power_subobj4.renderer.material.color = objColorD;
	}
}
