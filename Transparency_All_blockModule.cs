/*
 * Fades six module objects out and shows only one group of part renderers, chosen by static flags
 * read from globalvariables. Update checks ten flags in a fixed order every frame. For each flag
 * that is true, it lowers the material alpha of all six modules by 0.01 while that alpha is above
 * zero, then enables that flag's renderers and disables the rest. Start hides one member of
 * several groups once, and the matching flag's block can show it again. Main sets every module's
 * alpha back to 1 and hides FIVE5 but leaves the flags alone, so a flag that is still set makes
 * the next Update fade again from full.
 */
using System;
using UnityEngine;
using Random=UnityEngine.Random;

    /// <summary>
    /// All state lives in the referenced objects' materials and renderers. The public fields are
    /// serialized, so they can be assigned in the Inspector. The choice of what to show comes only
    /// from the flags in globalvariables.
    /// </summary>
    [System.Serializable]
public class Transparency_All_blockModule : MonoBehaviour
{
//For module
	public GameObject Blk_Module1;
	/// <summary>
	/// Together with Blk_Module1 above, these are the six objects whose material alpha Update
	/// lowers step by step and Main resets to 1. Every access goes through .renderer.material, so
	/// each one needs a Renderer attached.
	/// </summary>
	public GameObject Blk_Module2;
	public GameObject Blk_Module3;
	public GameObject Blk_Module4;
	public GameObject Blk_Module5;
	public GameObject Blk_Module6;
	/// <summary>
	/// From here down every field is a Renderer whose enabled state the flag blocks set. While any
	/// flag is true, every one of these fields is written each frame, so an unassigned field makes
	/// that write throw.
	/// </summary>
	public Renderer TWO12;
	public Renderer TWO22;
	public Renderer TWO32;
	public Renderer TWO42;
	public Renderer TWO52;
	/// <summary>
	/// TWO1, like TWO42 and TWO52, is switched off by every block and switched on by none. It keeps
	/// its scene state only until some flag is first set.
	/// </summary>
	public Renderer TWO1;
	public Renderer THREE1;
	public Renderer THREE11;
	public Renderer THREE2;
	/// <summary>
	/// THREE1a, THREE2a and THREE3a are disabled by every block and enabled by none. This differs
	/// from THREE1, THREE11 and THREE2, which the THREE flag shows.
	/// </summary>
	public Renderer THREE1a;
	public Renderer THREE2a;
	public Renderer THREE3a;
	public Renderer FOUR1;
	public Renderer FOUR2;
	public Renderer FOUR3;
	/// <summary>
	/// FOUR_dummy is disabled near the top of every flag block and never enabled anywhere in this
	/// class, not even by the FOUR flag.
	/// </summary>
	public Renderer FOUR_dummy;
	public Renderer FIVE1;
	public Renderer FIVE2;
	public Renderer FIVE3;
	public Renderer FIVE4;
	public Renderer FIVE5;
	/// <summary>
	/// FIVE_dummy is treated like FOUR_dummy and is always switched off. FIVE1 to FIVE5, by
	/// contrast, are the group the ONE flag shows.
	/// </summary>
	public Renderer FIVE_dummy;	
	/// <summary>
	/// From here the parts come in pairs or a trio, and each group is shown together by the flag of
	/// the matching name. bottomFan1 to 3 go with the processorBlade flag, SSDCard1 and 2 with
	/// cacheFlash, and topfan1 and 2 with both TopFanBoard and topfan.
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
	public Renderer topfanboard1;
	public Renderer topfanboard2;
	public Renderer topfan1;
	public Renderer topfan2;
	public Renderer SSDCard1;
	public Renderer SSDCard2;


    /// <summary>
    /// Hides one renderer of each pair or group on load. Each of these is turned back on by its
    /// component's block in Update. Disabling a Renderer only stops it being drawn; its
    /// GameObject, colliders and scripts stay active.
    /// </summary>
    public void Start ()
    {
//For module
		
		TWO32.enabled = false;
		THREE2.enabled = false;		
		FOUR3.enabled = false;
		 
		 
		 
        // Only the second renderer of the belowPowerSupply, PowerUnit, processorBlade,
        // topfanboard, topfan and SSDCard pairs is hidden. The first of each pair stays drawn
        // until a flag block turns it off.
        belowPowerSupply2.enabled = false;
		PowerUnit2.enabled = false;
        
        processorBlade2.enabled = false;
        // bottomFan3 is the third of its trio, so bottomFan1 and bottomFan2 remain visible after
        // Start.
        bottomFan3.enabled = false; 
		
        topfanboard2.enabled = false;  
        topfan2.enabled = false;
        
        SSDCard2.enabled = false;        
    }

    // Update is called once per frame
    public void Update ()
    {
		// When every flag is false, Update changes nothing: the housings keep their current alpha
		// and the parts keep their current enabled state.
//For module	
		
		if (globalvariables.hideOtherObject_ONE)  
		{
			// Worked example: an alpha of 0.35 becomes 0.34 this frame, and from 1.0 it takes
			// about 100 frames to reach zero. The step is per frame and not scaled by
			// Time.deltaTime, so at 60 frames per second the fade lasts about 1.7 seconds, and
			// longer at lower frame rates.
			if(Blk_Module1.renderer.material.color.a > 0)
			{	
				// The test comes before the subtraction, so an alpha of 0.005 passes it and
				// becomes -0.005. The next frame's test then fails and the value stays there until
				// Main resets it.
				float ColorA2 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			    // Color is a struct returned by a property, so the code copies it, changes the
			    // copy's alpha and assigns the whole value back. Assigning to material.color.a
			    // directly does not compile.
			    Color setAlpha002 = Blk_Module1.renderer.material.color;
			    setAlpha002.a = ColorA2;   
			    // Reading renderer.material gives this renderer its own material instance. Only
			    // this object fades, not others that share the same material asset.
			    Blk_Module1.renderer.material.color = setAlpha002;
			}
		
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
				float ColorA3 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			    Color setAlpha003 = Blk_Module2.renderer.material.color;
			    setAlpha003.a = ColorA3;   
			    Blk_Module2.renderer.material.color = setAlpha003;
			}
		   
		   	if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA4 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha004 = Blk_Module3.renderer.material.color;
			   setAlpha004.a = ColorA4;   
			   Blk_Module3.renderer.material.color = setAlpha004;
			}
		   
		   	if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA5 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha005 = Blk_Module4.renderer.material.color;
			   setAlpha005.a = ColorA5;   
			   Blk_Module4.renderer.material.color = setAlpha005;
			}
		   
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA6 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha006 = Blk_Module5.renderer.material.color;
			   setAlpha006.a = ColorA6;   
			   Blk_Module5.renderer.material.color = setAlpha006;      
			}	   
		   
		   	// The six checks are independent of one another. A module already at or below zero is
		   	// skipped while the others keep fading, so modules that started at different alphas
		   	// reach zero on different frames.
		   	if(Blk_Module6.renderer.material.color.a > 0)
			{ 
			   float ColorA7 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha007 = Blk_Module6.renderer.material.color;
			   setAlpha007.a = ColorA7;   
			   Blk_Module6.renderer.material.color = setAlpha007;
			}
		   
		   
		   // Visibility is forced on every frame while the flag stays set. Any change made to
		   // these renderers elsewhere is overwritten on the next Update.
		   FOUR_dummy.enabled = false;	
		   FIVE_dummy.enabled = false;
		   
		   TWO12.enabled = false;
		   TWO22.enabled = false;
		   TWO32.enabled = false;
		   TWO42.enabled = false;
		   TWO52.enabled = false;
		   TWO1.enabled = false;
		   
		   THREE1.enabled = false;
		   THREE11.enabled = false;
		   THREE2.enabled = false;
		   
		   THREE1a.enabled = false;
		   THREE2a.enabled = false;
		   THREE3a.enabled = false;
		  
		   FOUR1.enabled = false;
		   FOUR2.enabled = false;
	       FOUR3.enabled = false;
		    
		   // FIVE1 to FIVE5 are the only renderers this block turns on. All other part renderers
		   // are switched off.
		   FIVE1.enabled = true;
		   FIVE2.enabled = true;
		   FIVE3.enabled = true;
		   FIVE4.enabled = true;
		   FIVE5.enabled = true;
				
		   belowPowerSupply1.enabled = false;
		   belowPowerSupply2.enabled = false;
		   
		   PowerUnit1.enabled = false;
		   PowerUnit2.enabled = false;
		   
		   processorBlade1.enabled = false;
		   processorBlade2.enabled = false;
		   
		   bottomFan1.enabled = false;
		   bottomFan2.enabled = false;
		   bottomFan3.enabled = false;
		   
		   topfanboard1.enabled = false;
		   topfanboard2.enabled = false;
		   
		   topfan1.enabled = false;
		   topfan2.enabled = false;
		   
		   SSDCard1.enabled = false;
		   SSDCard2.enabled = false;
		   
		}	
		
		
		// This block shows both topfanboard renderers and both topfan renderers. It differs from
		// the topfan block only in turning topfanboard1 and topfanboard2 on instead of off.
		if (globalvariables.hideOtherObject_TopFanBoard)
		{
			// The fade steps here repeat those of the ONE block. With both flags true, each module
			// loses 0.02 per frame instead of 0.01.
			if(Blk_Module1.renderer.material.color.a > 0)
			{
			   float ColorA8 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha008 = Blk_Module1.renderer.material.color;
			   setAlpha008.a = ColorA8;   
			   Blk_Module1.renderer.material.color = setAlpha008;
			}
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
			   float ColorA9 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha009 = Blk_Module2.renderer.material.color;
			   setAlpha009.a = ColorA9;   
			   Blk_Module2.renderer.material.color = setAlpha009;
			}
		
			if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA10 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha010 = Blk_Module3.renderer.material.color;
			   setAlpha010.a = ColorA10;   
			   Blk_Module3.renderer.material.color = setAlpha010;
			}
			
			if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA11 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha011 = Blk_Module4.renderer.material.color;
			   setAlpha011.a = ColorA11;   
			   Blk_Module4.renderer.material.color = setAlpha011;
			}
		
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA12 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha012 = Blk_Module5.renderer.material.color;
			   setAlpha012.a = ColorA12;   
			   Blk_Module5.renderer.material.color = setAlpha012;      
			}		

		   	if(Blk_Module6.renderer.material.color.a > 0)
			{
			   float ColorA13 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha013 = Blk_Module6.renderer.material.color;
			   setAlpha013.a = ColorA13;   
			   Blk_Module6.renderer.material.color = setAlpha013;
			}
		
			FOUR_dummy.enabled = false;	
		    FIVE_dummy.enabled = false;
		   
			TWO12.enabled = false;
		    TWO22.enabled = false;
		    TWO32.enabled = false;
		    TWO42.enabled = false;
		    TWO52.enabled = false;
		    TWO1.enabled = false;
		   
		    THREE1.enabled = false;
		    THREE11.enabled = false;
		    THREE2.enabled = false;
		   
		    THREE1a.enabled = false;
		    THREE2a.enabled = false;
		    THREE3a.enabled = false;
		  
		    FOUR1.enabled = false;
		    FOUR2.enabled = false;
		    FOUR3.enabled = false;
		    
		    FIVE1.enabled = false;
		    FIVE2.enabled = false;
		    FIVE3.enabled = false;
		    FIVE4.enabled = false;
		    FIVE5.enabled = false;
				
		    belowPowerSupply1.enabled = false;
		    belowPowerSupply2.enabled = false;
		   
		    PowerUnit1.enabled = false;
		    PowerUnit2.enabled = false;
		   
		    processorBlade1.enabled = false;
		    processorBlade2.enabled = false;
		   
		    bottomFan1.enabled = false;
		    bottomFan2.enabled = false;
		    bottomFan3.enabled = false;
		   
		    // topfanboard2 and topfan2, hidden by Start, are turned back on here together with
		    // their partners.
		    topfanboard1.enabled = true;
		    topfanboard2.enabled = true;
		   
		    topfan1.enabled = true;
		    topfan2.enabled = true;
		   
		    SSDCard1.enabled = false;
		    SSDCard2.enabled = false;

		   
		}
		
					
		// This block shows topfan1 and topfan2 alone. If TopFanBoard is also true, this block runs
		// after it and turns the two topfanboard renderers back off in the same frame.
		if (globalvariables.hideOtherObject_topfan)  
		{
		    // Every block lowers the same six modules, so the fade looks the same whichever part
		    // is being shown. Only the renderer list that follows differs.
		    if(Blk_Module1.renderer.material.color.a > 0)
		    {
			   float ColorA14 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha014 = Blk_Module1.renderer.material.color;
			   setAlpha014.a = ColorA14;   
			   Blk_Module1.renderer.material.color = setAlpha014;
		    }
			
			if(Blk_Module2.renderer.material.color.a > 0)
		    {
			   float ColorA15 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha015 = Blk_Module2.renderer.material.color;
			   setAlpha015.a = ColorA15;   
			   Blk_Module2.renderer.material.color = setAlpha015;
			
		    }
		
		    if(Blk_Module3.renderer.material.color.a > 0)
		    {
			   float ColorA16 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha016 = Blk_Module3.renderer.material.color;
			   setAlpha016.a = ColorA16;   
			   Blk_Module3.renderer.material.color = setAlpha016;
		    }
			
			if(Blk_Module4.renderer.material.color.a > 0)
		    {
			   float ColorA17 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha017 = Blk_Module4.renderer.material.color;
			   setAlpha017.a = ColorA17;   
			   Blk_Module4.renderer.material.color = setAlpha017;
		    }
		
		    if(Blk_Module5.renderer.material.color.a > 0)
		    {
			   float ColorA18 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha018 = Blk_Module5.renderer.material.color;
			   setAlpha018.a = ColorA18;   
			   Blk_Module5.renderer.material.color = setAlpha018;      
		    }		
		
		   	if(Blk_Module6.renderer.material.color.a > 0)
		    {
			   float ColorA19 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha019 = Blk_Module6.renderer.material.color;
			   setAlpha019.a = ColorA19;   
			   Blk_Module6.renderer.material.color = setAlpha019;
		    }
		
		    FOUR_dummy.enabled = false;	
		    FIVE_dummy.enabled = false;
		   
		    TWO12.enabled = false;
		    TWO22.enabled = false;
		    TWO32.enabled = false;
		    TWO42.enabled = false;
		    TWO52.enabled = false;
		    TWO1.enabled = false;
		   
		    THREE1.enabled = false;
		    THREE11.enabled = false;
		    THREE2.enabled = false;
		   
		    THREE1a.enabled = false;
		    THREE2a.enabled = false;
		    THREE3a.enabled = false;
		  
		    FOUR1.enabled = false;
		    FOUR2.enabled = false;
		    FOUR3.enabled = false;
		    
		    FIVE1.enabled = false;
		    FIVE2.enabled = false;
		    FIVE3.enabled = false;
		    FIVE4.enabled = false;
		    FIVE5.enabled = false;
				
		    belowPowerSupply1.enabled = false;
		    belowPowerSupply2.enabled = false;
		   
		    PowerUnit1.enabled = false;
		    PowerUnit2.enabled = false;
		   
		    processorBlade1.enabled = false;
		    processorBlade2.enabled = false;
		   
		    bottomFan1.enabled = false;
		    bottomFan2.enabled = false;
		    bottomFan3.enabled = false;
		   
		    topfanboard1.enabled = false;
		    topfanboard2.enabled = false;
		   
		    // These two renderers are the only ones left on by this block.
		    topfan1.enabled = true;
		    topfan2.enabled = true;
		   
		    SSDCard1.enabled = false;
		    SSDCard2.enabled = false;
		 	   
		}
			
		
		// This block shows SSDCard1 and SSDCard2 and nothing else.
		if (globalvariables.hideOtherObject_cacheFlash) 
		{
			if(Blk_Module1.renderer.material.color.a > 0)
			{
			   float ColorA20 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha020 = Blk_Module1.renderer.material.color;
			   setAlpha020.a = ColorA20;   
			   Blk_Module1.renderer.material.color = setAlpha020;
			}
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
			   float ColorA21 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha021 = Blk_Module2.renderer.material.color;
			   setAlpha021.a = ColorA21;   
			   Blk_Module2.renderer.material.color = setAlpha021;
			}
		
			if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA22 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha022 = Blk_Module3.renderer.material.color;
			   setAlpha022.a = ColorA22;   
			   Blk_Module3.renderer.material.color = setAlpha022;
			}
			
			if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA23 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha023 = Blk_Module4.renderer.material.color;
			   setAlpha023.a = ColorA23;   
			   Blk_Module4.renderer.material.color = setAlpha023;
			}
		
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA24 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha024 = Blk_Module5.renderer.material.color;
			   setAlpha024.a = ColorA24;   
			   Blk_Module5.renderer.material.color = setAlpha024;      
			}		
		
		   	if(Blk_Module6.renderer.material.color.a > 0)
			{ 
			   float ColorA25 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha025 = Blk_Module6.renderer.material.color;
			   setAlpha025.a = ColorA25;   
			   Blk_Module6.renderer.material.color = setAlpha025;
			} 
		   
		   FOUR_dummy.enabled = false;	
		   FIVE_dummy.enabled = false;
		   
		   TWO12.enabled = false;
		   TWO22.enabled = false;
		   TWO32.enabled = false;
		   TWO42.enabled = false;
		   TWO52.enabled = false;
		   TWO1.enabled = false;
		   
		   THREE1.enabled = false;
		   THREE11.enabled = false;
		   THREE2.enabled = false;
		   
		   THREE1a.enabled = false;
		   THREE2a.enabled = false;
		   THREE3a.enabled = false;
		  
		   FOUR1.enabled = false;
		   FOUR2.enabled = false;
	       FOUR3.enabled = false;
		    
		   FIVE1.enabled = false;
		   FIVE2.enabled = false;
		   FIVE3.enabled = false;
		   FIVE4.enabled = false;
		   FIVE5.enabled = false;
		   
		   belowPowerSupply1.enabled = false;
		   belowPowerSupply2.enabled = false;
		   
		   PowerUnit1.enabled = false;
		   PowerUnit2.enabled = false;
		   
		   processorBlade1.enabled = false;
		   processorBlade2.enabled = false;
		   
		   bottomFan1.enabled = false;
		   bottomFan2.enabled = false;
		   bottomFan3.enabled = false;
		   
		   topfanboard1.enabled = false;
		   topfanboard2.enabled = false;
		   
		   topfan1.enabled = false;
		   topfan2.enabled = false;
		   
		   // SSDCard2, which Start hides, is shown again here alongside SSDCard1.
		   SSDCard1.enabled = true;
		   SSDCard2.enabled = true;
		   
		}
		
		
		// This block shows five renderers: both processorBlade ones and all three bottomFan ones.
		// That ties with the ONE block for the largest group any block turns on.
		if (globalvariables.hideOtherObject_processorBlade) 
		{
			if(Blk_Module1.renderer.material.color.a > 0)
			{
			   float ColorA26 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha026 = Blk_Module1.renderer.material.color;
			   setAlpha026.a = ColorA26;   
			   Blk_Module1.renderer.material.color = setAlpha026;
			}
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
			   float ColorA27 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha027 = Blk_Module2.renderer.material.color;
			   setAlpha027.a = ColorA27;   
			   Blk_Module2.renderer.material.color = setAlpha027;
			}
		
			if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA28 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha028 = Blk_Module3.renderer.material.color;
			   setAlpha028.a = ColorA28;   
			   Blk_Module3.renderer.material.color = setAlpha028;
			}
			
			if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA29 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha029 = Blk_Module4.renderer.material.color;
			   setAlpha029.a = ColorA29;   
			   Blk_Module4.renderer.material.color = setAlpha029;
			}
		
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA30 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha030 = Blk_Module5.renderer.material.color;
			   setAlpha030.a = ColorA30;   
			   Blk_Module5.renderer.material.color = setAlpha030;      
			}		
		
		   	if(Blk_Module6.renderer.material.color.a > 0)
			{
			   float ColorA31 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha031 = Blk_Module6.renderer.material.color;
			   setAlpha031.a = ColorA31;   
			   Blk_Module6.renderer.material.color = setAlpha031;
			}
		   
		   // The two dummy renderers are switched off again even though no block ever enables
		   // them.
		   FOUR_dummy.enabled = false;	
		   FIVE_dummy.enabled = false;
		   
		   TWO12.enabled = false;
		   TWO22.enabled = false;
		   TWO32.enabled = false;
		   TWO42.enabled = false;
		   TWO52.enabled = false;
		   TWO1.enabled = false;
		   
		   THREE1.enabled = false;
		   THREE11.enabled = false;
		   THREE2.enabled = false;
		   
		   THREE1a.enabled = false;
		   THREE2a.enabled = false;
		   THREE3a.enabled = false;
		  
		   FOUR1.enabled = false;
		   FOUR2.enabled = false;
	       FOUR3.enabled = false;
		    
		   FIVE1.enabled = false;
		   FIVE2.enabled = false;
		   FIVE3.enabled = false;
		   FIVE4.enabled = false;
		   FIVE5.enabled = false;
		
		   belowPowerSupply1.enabled = false;
		   belowPowerSupply2.enabled = false;
		   
		   PowerUnit1.enabled = false;
		   PowerUnit2.enabled = false;
		   
		   processorBlade1.enabled = true;
		   // processorBlade2 and bottomFan3, which Start hides, are shown along with the others.
		   processorBlade2.enabled = true;
		   
		   bottomFan1.enabled = true;
		   bottomFan2.enabled = true;
		   bottomFan3.enabled = true;
		   
		   topfanboard1.enabled = false;
		   topfanboard2.enabled = false;
		   
		   topfan1.enabled = false;
		   topfan2.enabled = false;
		   
		   SSDCard1.enabled = false;
		   SSDCard2.enabled = false;
		   
		}
		
		
		// This block shows FOUR1 to FOUR3. FOUR_dummy stays off even here, although it shares the
		// FOUR name.
		if (globalvariables.hideOtherObject_FOUR)
		{
			if(Blk_Module1.renderer.material.color.a > 0)
			{
			   float ColorA32 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha032 = Blk_Module1.renderer.material.color;
			   setAlpha032.a = ColorA32;   
			   Blk_Module1.renderer.material.color = setAlpha032;
			}
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
			   float ColorA33 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha033 = Blk_Module2.renderer.material.color;
			   setAlpha033.a = ColorA33;   
			   Blk_Module2.renderer.material.color = setAlpha033;
			}
		
			if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA34 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha034 = Blk_Module3.renderer.material.color;
			   setAlpha034.a = ColorA34;   
			   Blk_Module3.renderer.material.color = setAlpha034;
			}
			
			if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA35 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha035 = Blk_Module4.renderer.material.color;
			   setAlpha035.a = ColorA35;   
			   Blk_Module4.renderer.material.color = setAlpha035;
			}
		
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA36 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha036 = Blk_Module5.renderer.material.color;
			   setAlpha036.a = ColorA36;   
			   Blk_Module5.renderer.material.color = setAlpha036;      
			}		
		
		   	if(Blk_Module6.renderer.material.color.a > 0)
			{
			   float ColorA37 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha037 = Blk_Module6.renderer.material.color;
			   setAlpha037.a = ColorA37;   
			   Blk_Module6.renderer.material.color = setAlpha037;
			}
		   
		   FOUR_dummy.enabled = false;	
		   FIVE_dummy.enabled = false;
		   
		   TWO12.enabled = false;
		   TWO22.enabled = false;
		   TWO32.enabled = false;
		   TWO42.enabled = false;
		   TWO52.enabled = false;
		   TWO1.enabled = false;
		   
		   THREE1.enabled = false;
		   THREE11.enabled = false;
		   THREE2.enabled = false;
		   
		   THREE1a.enabled = false;
		   THREE2a.enabled = false;
		   THREE3a.enabled = false;
		  
		   // FOUR3, hidden by Start, becomes visible here with FOUR1 and FOUR2.
		   FOUR1.enabled = true;
		   FOUR2.enabled = true;
		   FOUR3.enabled = true;
		    
		   FIVE1.enabled = false;
		   FIVE2.enabled = false;
		   FIVE3.enabled = false;
		   FIVE4.enabled = false;
		   FIVE5.enabled = false;
		
		   belowPowerSupply1.enabled = false;
		   belowPowerSupply2.enabled = false;
		   
		   PowerUnit1.enabled = false;
		   PowerUnit2.enabled = false;
		   
		   processorBlade1.enabled = false;
		   processorBlade2.enabled = false;
		   
		   bottomFan1.enabled = false;
		   bottomFan2.enabled = false;
		   bottomFan3.enabled = false;
		   
		   topfanboard1.enabled = false;
		   topfanboard2.enabled = false;
		   
		   topfan1.enabled = false;
		   topfan2.enabled = false;
		   
		   SSDCard1.enabled = false;
		   SSDCard2.enabled = false;
		}
		
		
		// This block shows THREE1, THREE11 and THREE2. The three a-suffixed renderers stay off.
		if (globalvariables.hideOtherObject_THREE)
		{
			if(Blk_Module1.renderer.material.color.a > 0)
			{
			   float ColorA38 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha038 = Blk_Module1.renderer.material.color;
			   setAlpha038.a = ColorA38;   
			   Blk_Module1.renderer.material.color = setAlpha038;
			}
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
			   float ColorA39 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha039 = Blk_Module2.renderer.material.color;
			   setAlpha039.a = ColorA39;   
			   Blk_Module2.renderer.material.color = setAlpha039;
			}
		
			if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA40 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha040 = Blk_Module3.renderer.material.color;
			   setAlpha040.a = ColorA40;   
			   Blk_Module3.renderer.material.color = setAlpha040;
			}
			
			if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA41 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha041 = Blk_Module4.renderer.material.color;
			   setAlpha041.a = ColorA41;   
			   Blk_Module4.renderer.material.color = setAlpha041;
			}
		
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA42 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha042 = Blk_Module5.renderer.material.color;
			   setAlpha042.a = ColorA42;   
			   Blk_Module5.renderer.material.color = setAlpha042;      
			}		

		   	if(Blk_Module6.renderer.material.color.a > 0)
			{
			   float ColorA43 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha043 = Blk_Module6.renderer.material.color;
			   setAlpha043.a = ColorA43;   
			   Blk_Module6.renderer.material.color = setAlpha043;
			}
			
		   FOUR_dummy.enabled = false;	
		   FIVE_dummy.enabled = false;
		   
		   TWO12.enabled = false;
		   TWO22.enabled = false;
		   TWO32.enabled = false;
		   TWO42.enabled = false;
		   TWO52.enabled = false;
		   TWO1.enabled = false;
		   
		   THREE1.enabled = true;
		   THREE11.enabled = true;
		   THREE2.enabled = true;		   
		   
		   // These three are set in a different order than in the other blocks. This has no
		   // effect, since each one is only set false.
		   THREE2a.enabled = false;
		   THREE3a.enabled = false;
		   THREE1a.enabled = false;
		  
		   FOUR1.enabled = false;
		   FOUR2.enabled = false;
		   FOUR3.enabled = false;
		    
		   FIVE1.enabled = false;
		   FIVE2.enabled = false;
		   FIVE3.enabled = false;
		   FIVE4.enabled = false;
		   FIVE5.enabled = false;
		
		   belowPowerSupply1.enabled = false;
		   belowPowerSupply2.enabled = false;
		   
		   PowerUnit1.enabled = false;
		   PowerUnit2.enabled = false;
		   
		   processorBlade1.enabled = false;
		   processorBlade2.enabled = false;
		   
		   bottomFan1.enabled = false;
		   bottomFan2.enabled = false;
		   bottomFan3.enabled = false;
		   
		   topfanboard1.enabled = false;
		   topfanboard2.enabled = false;
		   
		   topfan1.enabled = false;
		   topfan2.enabled = false;
		   
		   SSDCard1.enabled = false;
		   SSDCard2.enabled = false;
		}
		
		
		// This block shows TWO12, TWO22 and TWO32 only. TWO1, TWO42 and TWO52 stay off.
		if (globalvariables.hideOtherObject_TWO)
		{
			if(Blk_Module1.renderer.material.color.a > 0)
			{
			   float ColorA44 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha044 = Blk_Module1.renderer.material.color;
			   setAlpha044.a = ColorA44;   
			   Blk_Module1.renderer.material.color = setAlpha044;
			}
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
			   float ColorA45 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha045 = Blk_Module2.renderer.material.color;
			   setAlpha045.a = ColorA45;   
			   Blk_Module2.renderer.material.color = setAlpha045;
			}
		
			if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA46 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha046 = Blk_Module3.renderer.material.color;
			   setAlpha046.a = ColorA46;   
			   Blk_Module3.renderer.material.color = setAlpha046;
			}
			
			if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA47 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha047 = Blk_Module4.renderer.material.color;
			   setAlpha047.a = ColorA47;   
			   Blk_Module4.renderer.material.color = setAlpha047;
			}
		
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA48 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha048 = Blk_Module5.renderer.material.color;
			   setAlpha048.a = ColorA48;   
			   Blk_Module5.renderer.material.color = setAlpha048;      
			}		

		   	if(Blk_Module6.renderer.material.color.a > 0)
			{
			   float ColorA49 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha049 = Blk_Module6.renderer.material.color;
			   setAlpha049.a = ColorA49;   
			   Blk_Module6.renderer.material.color = setAlpha049;
			}
		   
		   FOUR_dummy.enabled = false;	
		   FIVE_dummy.enabled = false;
		   
		   // TWO32, hidden by Start, is turned back on here with TWO12 and TWO22.
		   TWO12.enabled = true;
		   TWO22.enabled = true;
		   TWO32.enabled = true;
		   
		   TWO1.enabled = false;
		   TWO42.enabled = false;
		   TWO52.enabled = false;
		   
		   THREE1.enabled = false;
		   THREE11.enabled = false;
		   THREE2.enabled = false;
		   
		   THREE1a.enabled = false;
		   THREE2a.enabled = false;
		   THREE3a.enabled = false;
		  
		   FOUR1.enabled = false;
		   FOUR2.enabled = false;
		   FOUR3.enabled = false;
		    
		   FIVE1.enabled = false;
		   FIVE2.enabled = false;
		   FIVE3.enabled = false;
		   FIVE4.enabled = false;
		   FIVE5.enabled = false;
		
		   belowPowerSupply1.enabled = false;
		   belowPowerSupply2.enabled = false;
		   
		   PowerUnit1.enabled = false;
		   PowerUnit2.enabled = false;
		   
		   processorBlade1.enabled = false;
		   processorBlade2.enabled = false;
		   
		   bottomFan1.enabled = false;
		   bottomFan2.enabled = false;
		   bottomFan3.enabled = false;
		   
		   topfanboard1.enabled = false;
		   topfanboard2.enabled = false;
		   
		   topfan1.enabled = false;
		   topfan2.enabled = false;
		   
		   SSDCard1.enabled = false;
		   SSDCard2.enabled = false;
		}
		
		
		// This block shows PowerUnit1 and PowerUnit2. With only this flag true, 2 of the 37 part
		// renderers are drawn.
		if (globalvariables.hideOtherObject_PowerUnit)
		{
			if(Blk_Module1.renderer.material.color.a > 0)
			{
			   float ColorA50 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha050 = Blk_Module1.renderer.material.color;
			   setAlpha050.a = ColorA50;   
			   Blk_Module1.renderer.material.color = setAlpha050;
			}
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
			   float ColorA51 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha051 = Blk_Module2.renderer.material.color;
			   setAlpha051.a = ColorA51;   
			   Blk_Module2.renderer.material.color = setAlpha051;
			}
		
			if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA52 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha052 = Blk_Module3.renderer.material.color;
			   setAlpha052.a = ColorA52;   
			   Blk_Module3.renderer.material.color = setAlpha052;
			}
			
			if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA53 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha053 = Blk_Module4.renderer.material.color;
			   setAlpha053.a = ColorA53;   
			   Blk_Module4.renderer.material.color = setAlpha053;
			}
		
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA54 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha054 = Blk_Module5.renderer.material.color;
			   setAlpha054.a = ColorA54;   
			   Blk_Module5.renderer.material.color = setAlpha054;      
			}		

		   	if(Blk_Module6.renderer.material.color.a > 0)
			{
			   float ColorA55 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha055 = Blk_Module6.renderer.material.color;
			   setAlpha055.a = ColorA55;   
			   Blk_Module6.renderer.material.color = setAlpha055;
			}
		   
		   FOUR_dummy.enabled = false;	
		   FIVE_dummy.enabled = false;
		   
		   TWO12.enabled = false;
		   TWO22.enabled = false;
		   TWO32.enabled = false;
		      
		   TWO1.enabled = false;
		   TWO42.enabled = false;
		   TWO52.enabled = false;
		   
		   THREE1.enabled = false;
		   THREE11.enabled = false;
		   THREE2.enabled = false;
		   
		   THREE1a.enabled = false;
		   THREE2a.enabled = false;
		   THREE3a.enabled = false;
		  
		   FOUR1.enabled = false;
		   FOUR2.enabled = false;
		   FOUR3.enabled = false;
		    
		   FIVE1.enabled = false;
		   FIVE2.enabled = false;
		   FIVE3.enabled = false;
		   FIVE4.enabled = false;
		   FIVE5.enabled = false;
		
		   belowPowerSupply1.enabled = false;
		   belowPowerSupply2.enabled = false;
		   
		   // PowerUnit2, hidden by Start, is shown again here.
		   PowerUnit1.enabled = true;
		   PowerUnit2.enabled = true;
		   
		   processorBlade1.enabled = false;
		   processorBlade2.enabled = false;
		   
		   bottomFan1.enabled = false;
		   bottomFan2.enabled = false;
		   bottomFan3.enabled = false;
		   
		   topfanboard1.enabled = false;
		   topfanboard2.enabled = false;
		   
		   topfan1.enabled = false;
		   topfan2.enabled = false;
		   
		   SSDCard1.enabled = false;
		   SSDCard2.enabled = false;
		}
		
		
		// This is the last block, so its enabled states win over every other flag set in the same
		// frame. With, say, ONE and belowPowerSupply both true, only the two belowPowerSupply
		// renderers end up drawn.
		if (globalvariables.hideOtherObject_belowPowerSupply)
		{
			if(Blk_Module1.renderer.material.color.a > 0)
			{
			   float ColorA56 = (Blk_Module1.renderer.material.color.a - 0.01f);      
			   Color setAlpha056 = Blk_Module1.renderer.material.color;
			   setAlpha056.a = ColorA56;   
			   Blk_Module1.renderer.material.color = setAlpha056;
			}
			
			if(Blk_Module2.renderer.material.color.a > 0)
			{
			   float ColorA57 = (Blk_Module2.renderer.material.color.a - 0.01f);      
			   Color setAlpha057 = Blk_Module2.renderer.material.color;
			   setAlpha057.a = ColorA57;   
			   Blk_Module2.renderer.material.color = setAlpha057;
			}
		
			if(Blk_Module3.renderer.material.color.a > 0)
			{
			   float ColorA58 = (Blk_Module3.renderer.material.color.a - 0.01f);      
			   Color setAlpha058 = Blk_Module3.renderer.material.color;
			   setAlpha058.a = ColorA58;   
			   Blk_Module3.renderer.material.color = setAlpha058;
			}
			
			if(Blk_Module4.renderer.material.color.a > 0)
			{
			   float ColorA59 = (Blk_Module4.renderer.material.color.a - 0.01f);      
			   Color setAlpha059 = Blk_Module4.renderer.material.color;
			   setAlpha059.a = ColorA59;   
			   Blk_Module4.renderer.material.color = setAlpha059;
			}
		
			if(Blk_Module5.renderer.material.color.a > 0)
			{
			   float ColorA60 = (Blk_Module5.renderer.material.color.a - 0.01f);      
			   Color setAlpha060 = Blk_Module5.renderer.material.color;
			   setAlpha060.a = ColorA60;   
			   Blk_Module5.renderer.material.color = setAlpha060;      
			}		

		   	if(Blk_Module6.renderer.material.color.a > 0)
			{
			   float ColorA61 = (Blk_Module6.renderer.material.color.a - 0.01f);      
			   Color setAlpha061 = Blk_Module6.renderer.material.color;
			   setAlpha061.a = ColorA61;   
			   Blk_Module6.renderer.material.color = setAlpha061;
			}
		   
		   // The remaining assignments match the PowerUnit block except that the belowPowerSupply
		   // pair is turned on and the PowerUnit pair off.
		   FOUR_dummy.enabled = false;	
		   FIVE_dummy.enabled = false;
		   
		   TWO12.enabled = false;
		   TWO22.enabled = false;
		   TWO32.enabled = false;
		      
		   TWO1.enabled = false;
		   TWO42.enabled = false;
		   TWO52.enabled = false;
		   
		   THREE1.enabled = false;
		   THREE11.enabled = false;
		   THREE2.enabled = false;
		   
		   THREE1a.enabled = false;
		   THREE2a.enabled = false;
		   THREE3a.enabled = false;
		  
		   FOUR1.enabled = false;
		   FOUR2.enabled = false;
		   FOUR3.enabled = false;
		    
		   FIVE1.enabled = false;
		   FIVE2.enabled = false;
		   FIVE3.enabled = false;
		   FIVE4.enabled = false;
		   FIVE5.enabled = false;
		
		   // belowPowerSupply2, hidden by Start, comes back here along with belowPowerSupply1.
		   belowPowerSupply1.enabled = true;
		   belowPowerSupply2.enabled = true;
		   
		   PowerUnit1.enabled = false;
		   PowerUnit2.enabled = false;
		   
		   processorBlade1.enabled = false;
		   processorBlade2.enabled = false;
		   
		   bottomFan1.enabled = false;
		   bottomFan2.enabled = false;
		   bottomFan3.enabled = false;
		   
		   topfanboard1.enabled = false;
		   topfanboard2.enabled = false;
		   
		   topfan1.enabled = false;
		   topfan2.enabled = false;
		   
		   SSDCard1.enabled = false;
		   SSDCard2.enabled = false;
		}
		
    }    
    
    
    /// <summary>
    /// Restores all six modules to full alpha in one call and hides FIVE5. It does not clear any
    /// globalvariables flag or touch the other part renderers.
    /// </summary>
    public void Main (){
    	
           // Alpha is set straight to 1 rather than raised in steps, so the restore is instant. A
           // module that ended at -0.005 is back to fully opaque after one call.
           float ColorA62 = 1;      
		   // The same copy-and-assign-back step as in Update is needed here, because the alpha of
		   // the Color returned by the property cannot be written in place.
		   Color setAlpha062 = Blk_Module1.renderer.material.color;
		   setAlpha062.a = ColorA62;   
		   Blk_Module1.renderer.material.color = setAlpha062;
		   
		   float ColorA63 = 1;      
		   Color setAlpha063 = Blk_Module2.renderer.material.color;
		   setAlpha063.a = ColorA63;   
		   Blk_Module2.renderer.material.color = setAlpha063;
		   
		   float ColorA64 = 1;      
		   Color setAlpha064 = Blk_Module3.renderer.material.color;
		   setAlpha064.a = ColorA64;   
		   Blk_Module3.renderer.material.color = setAlpha064;
		   
		   float ColorA65 = 1;      
		   Color setAlpha065 = Blk_Module4.renderer.material.color;
		   setAlpha065.a = ColorA65;   
		   Blk_Module4.renderer.material.color = setAlpha065;
		  
		   float ColorA66 = 1;      
		   Color setAlpha066 = Blk_Module5.renderer.material.color;
		   setAlpha066.a = ColorA66;   
		   Blk_Module5.renderer.material.color = setAlpha066;
		  
		   float ColorA67 = 1;      
		   Color setAlpha067 = Blk_Module6.renderer.material.color;
		   setAlpha067.a = ColorA67;   
		   Blk_Module6.renderer.material.color = setAlpha067;		   
		   
		   // Only FIVE5 of the FIVE group is hidden here. FIVE1 to FIVE4 keep whatever state the
		   // last Update left, for example still drawn after the ONE flag has run.
		   FIVE5.enabled = false;
	}
	
}
