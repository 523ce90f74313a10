/*
 * Fades 22 scene objects toward full transparency frame by frame, and Main makes them all opaque
 * again. Update walks the fourteen DF objects, then the four Power objects, then the four ENC
 * objects, lowering each material alpha by 0.01 while it is still above zero. Main writes alpha
 * 1.0 into each of them in the same order, after which Update fades them again from full opacity.
 * The only shared state is the objects' material colors, and every field must be assigned because
 * no block checks for null.
 */
using UnityEngine;
 
[System.Serializable]
public class Transparency_HD_DF : MonoBehaviour
{
	/// <summary>
	/// Fourteen DF objects. Each needs a Renderer whose material color is read and written every
	/// frame.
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
	/// Four Power objects, processed after the DF group in both Update and Main.
	/// </summary>
	public GameObject Power_subobj1;
	public GameObject Power_subobj2;
	public GameObject Power_subobj3;
	public GameObject Power_subobj4;

	/// <summary>
	/// Four ENC objects, processed last in both methods.
	/// </summary>
	public GameObject ENC_subobj1;
	public GameObject ENC_subobj2;
	public GameObject ENC_subobj3;
	public GameObject ENC_subobj4;
	

	/// <summary>
	/// Empty, so alpha is not set at startup and fading begins on the first frame from each
	/// material's existing alpha. An object whose alpha is already zero or below stays untouched
	/// until Main raises it.
	/// </summary>
	public void Start(){}

	/// <summary>
	/// Called every frame. The constant 0.01 step is not multiplied by Time.deltaTime, so the
	/// fade's duration depends on frame rate: about 100 frames from alpha 1.0, near 1.7 seconds at
	/// 60 fps.
	/// </summary>
	public void Update () 
	{
		// Only an alpha above zero is lowered. An object that starts at 0.015 goes to 0.005 and
		// then to -0.005; from then on the test fails and the object is left alone.
		if (DF_subobj1.renderer.material.color.a > 0) 
		{
			// The new alpha comes from a fresh read of the material color, so each frame builds on
			// the value stored the frame before.
			var dummyVar = DF_subobj1.renderer.material.color.a - 0.01f ; 
			Color objColor = DF_subobj1.renderer.material.color;
			// material.color returns a Color struct by value, so the alpha is edited on this local
			// copy and has no effect until the assignment below.
			objColor.a = dummyVar;
			// Accessing renderer.material gives this renderer its own material instance, so
			// sibling objects that share a material fade separately.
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
			// Power blocks repeat the DF pattern. An exception from an unassigned field above
			// means these and the ENC blocks are skipped for that frame.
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
		
		//ENC
		if (ENC_subobj1.renderer.material.color.a > 0) 
		{
			// ENC objects are faded last with the same test and step. Each block reads and writes
			// only its own object, so their order does not change the result.
			var dummyVarE = ENC_subobj1.renderer.material.color.a - 0.01f ; 
			Color objColorE = ENC_subobj1.renderer.material.color;
			objColorE.a = dummyVarE;
			ENC_subobj1.renderer.material.color = objColorE;
		}	
		
		if (ENC_subobj2.renderer.material.color.a > 0) 
		{
			var dummyVarF = ENC_subobj2.renderer.material.color.a - 0.01f ; 
			Color objColorF = ENC_subobj2.renderer.material.color;
			objColorF.a = dummyVarF;
			ENC_subobj2.renderer.material.color = objColorF;
		}	
		
		if (ENC_subobj3.renderer.material.color.a > 0) 
		{
			var dummyVarG = ENC_subobj3.renderer.material.color.a - 0.01f ; 
			Color objColorG = ENC_subobj3.renderer.material.color;
			objColorG.a = dummyVarG;
			ENC_subobj3.renderer.material.color = objColorG;
		}	
		
		if (ENC_subobj4.renderer.material.color.a > 0) 
		{
			var dummyVarH = ENC_subobj4.renderer.material.color.a - 0.01f ; 
			Color objColorH = ENC_subobj4.renderer.material.color;
			objColorH.a = dummyVarH;
			// Update ends after this block with no completion check. It keeps testing all 22
			// alphas every frame, even after each object has reached zero.
			ENC_subobj4.renderer.material.color = objColorH;
		}
		
		
	}



	/// MAIN /// 
	public void Main()
	{
		
		// Sets alpha to 1.0 on each object without checking its current value, leaving the RGB
		// channels unchanged. Calling it during a fade restarts that fade from full opacity on the
		// next Update.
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

		var dummyVar5 = 1.0f ; 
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


		// Power objects are restored after all DF objects. A null field earlier in Main ends the
		// call and leaves these at their faded alpha.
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
		
		// ENC objects are restored last, so they are the first left faded if any earlier block
		// throws.
		var dummyVarH = 1.0f ; 
		Color objColorH = ENC_subobj1.renderer.material.color;
		objColorH.a = dummyVarH;
		ENC_subobj1.renderer.material.color = objColorH;

		var dummyVarI = 1.0f ; 
		Color objColorI = ENC_subobj2.renderer.material.color;
		objColorI.a = dummyVarI;
		ENC_subobj2.renderer.material.color = objColorI;

		var dummyVarJ = 1.0f ; 
		Color objColorJ = ENC_subobj3.renderer.material.color;
		objColorJ.a = dummyVarJ;
		ENC_subobj3.renderer.material.color = objColorJ;

		var dummyVarK = 1.0f ; 
		Color objColorK = ENC_subobj4.renderer.material.color;
		objColorK.a = dummyVarK;
		ENC_subobj4.renderer.material.color = objColorK;
		
	}
}
