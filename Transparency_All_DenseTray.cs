/*
 * Fades a set of tray parts out and shows one chosen group of component renderers, driven by four
 * static flags read from globalvariables. Start hides the main renderer and the last-numbered
 * member of each group. Update hides the main renderer again every frame. For each flag that is
 * true, it lowers the alpha of DenseTray1, 2 and 4 to 17 by 0.01, switches DenseTray3a off, and
 * turns on that flag's group while turning the other three groups off. The flag tests run in a
 * fixed order and do not exclude one another, so a later block overrides renderer states set
 * earlier in the same frame. Main returns the trays to full alpha.
 */
using UnityEngine;

[System.Serializable]
public class Transparency_All_DenseTray : MonoBehaviour {
	
	/// <summary>
	/// Renderer that Start and every Update frame switch off, so it stays hidden while this
	/// component runs; nothing in this class switches it back on.
	/// </summary>
	public Renderer denseTray_main;
	
	/// <summary>
	/// Tray parts that are faded rather than hidden: each run of a flag block lowers the alpha of
	/// each one's material colour by 0.01 until it is at or below zero. There is no DenseTray3
	/// GameObject field; its place in the sequence is taken by the DenseTray3a renderer. Every
	/// field here and below is dereferenced without a null check, so each must be assigned before
	/// Start runs.
	/// </summary>
	public GameObject DenseTray1;
	public GameObject DenseTray2;
	/// <summary>
	/// Held as a Renderer instead of a GameObject, so this part is switched off in one step by any
	/// active flag instead of fading over many frames; no code here turns it back on, and Main does
	/// not restore it.
	/// </summary>
	public Renderer DenseTray3a;
	public GameObject DenseTray4;
	public GameObject DenseTray5;
	public GameObject DenseTray6;
	public GameObject DenseTray7;
	public GameObject DenseTray8;
	public GameObject DenseTray9;
	public GameObject DenseTray10;
	public GameObject DenseTray11;
	public GameObject DenseTray12;
	public GameObject DenseTray13;
	public GameObject DenseTray14;
	public GameObject DenseTray15;
	public GameObject DenseTray16;
	public GameObject DenseTray17;
	/// <summary>
	/// The two component renderers shown when hideOtherObject_DenseBackComp is true and hidden by
	/// each of the other three flag blocks.
	/// </summary>
	public Renderer backcomponent1;
	public Renderer backcomponent2;
	/// <summary>
	/// Drive pair, switched on only by the hideOtherObject_DenseDrive block and switched off by the
	/// other three.
	/// </summary>
	public Renderer Drive1;
	public Renderer Drive2;
	/// <summary>
	/// ENC group of four, switched on by the hideOtherObject_DenseENC block and switched off by the
	/// other three.
	/// </summary>
	public Renderer ENC1;
	public Renderer ENC2;
	public Renderer ENC3;
	public Renderer ENC4;
	/// <summary>
	/// Power supply group of three, switched on by the hideOtherObject_DensePowersupply block and
	/// switched off by the other three.
	/// </summary>
	public Renderer PowerSupply1;
	public Renderer PowerSupply2;
	public Renderer PowerSupply3;
	
	// Use this for initialization
	void Start () {
		// Hides the main renderer plus the last-numbered member of each group (backcomponent2,
		// Drive2, ENC4, PowerSupply3); the other group members keep whatever enabled state the
		// scene gives them until a flag block sets them.
		denseTray_main.enabled = false;
		backcomponent2.enabled = false;
			Drive2.enabled = false;
			ENC4.enabled = false;
			PowerSupply3.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		// Runs every frame before the flag tests, so any enabling of the main renderer elsewhere
		// lasts at most until the next Update.
		denseTray_main.enabled = false;
		
		// Each of the four flag blocks is a separate if, not an else-if, so several can run in one
		// frame. With all flags false, Update changes nothing but the main renderer and never
		// raises alpha back up. The flags are only read here, so a block keeps running every frame
		// until code elsewhere clears its flag.
		if(globalvariables.hideOtherObject_DenseBackComp==true){
		
			// Fade step for one tray: while alpha is above zero it drops by 0.01 per run of this
			// block. From an alpha of 1.0 that takes about 100 frames, roughly 1.7 seconds at 60
			// frames per second, since the rate is per frame and not scaled by frame time. The
			// inner test repeats the outer one, so together they act as a single check.
			if(DenseTray1.renderer.material.color.a > 0){
			if(DenseTray1.renderer.material.color.a>0){
				// Nothing clamps the result, so an alpha of 0.005 becomes -0.005; the test above
				// then stops further steps, leaving alpha at or a little below zero.
				float a = DenseTray1.renderer.material.color.a - .01f;
				// Color is a struct, so the alpha is changed on a local copy and the whole colour
				// is assigned back to the material; assigning only the alpha through the property
				// chain would not compile.
				Color color = DenseTray1.renderer.material.color;
				color.a = a;
				DenseTray1.renderer.material.color = color;
			}
			}
			
			// Same step for the next tray; each tray's alpha is read from and written to its own
			// renderer's material, so trays that start from different alphas reach zero on
			// different frames.
			if(DenseTray2.renderer.material.color.a > 0){
			if(DenseTray2.renderer.material.color.a>0){
				float a = DenseTray2.renderer.material.color.a - .01f;
				Color color = DenseTray2.renderer.material.color;
				color.a = a;
				DenseTray2.renderer.material.color = color;
			}
			}
			
			// Hidden at once on each frame this block runs, rather than faded like its neighbours.
			DenseTray3a.enabled = false;
			
			
			if(DenseTray4.renderer.material.color.a > 0){
			if(DenseTray4.renderer.material.color.a>0){
				float a = DenseTray4.renderer.material.color.a - .01f;
				Color color = DenseTray4.renderer.material.color;
				color.a = a;
				DenseTray4.renderer.material.color = color;
			}
			}
			
			if(DenseTray5.renderer.material.color.a > 0){
			if(DenseTray5.renderer.material.color.a>0){
				float a = DenseTray5.renderer.material.color.a - .01f;
				Color color = DenseTray5.renderer.material.color;
				color.a = a;
				DenseTray5.renderer.material.color = color;
			}
			}
			
			if(DenseTray6.renderer.material.color.a > 0){
			if(DenseTray6.renderer.material.color.a>0){
				float a = DenseTray6.renderer.material.color.a - .01f;
				Color color = DenseTray6.renderer.material.color;
				color.a = a;
				DenseTray6.renderer.material.color = color;
			}
			}
			
			if(DenseTray7.renderer.material.color.a > 0){
			if(DenseTray7.renderer.material.color.a>0){
				float a = DenseTray7.renderer.material.color.a - .01f;
				Color color = DenseTray7.renderer.material.color;
				color.a = a;
				DenseTray7.renderer.material.color = color;
			}
			}
			
			if(DenseTray8.renderer.material.color.a > 0){
			if(DenseTray8.renderer.material.color.a>0){
				float a = DenseTray8.renderer.material.color.a - .01f;
				Color color = DenseTray8.renderer.material.color;
				color.a = a;
				DenseTray8.renderer.material.color = color;
			}
			}
			
			if(DenseTray9.renderer.material.color.a > 0){
			if(DenseTray9.renderer.material.color.a>0){
				float a = DenseTray9.renderer.material.color.a - .01f;
				Color color = DenseTray9.renderer.material.color;
				color.a = a;
				DenseTray9.renderer.material.color = color;
			}
			}
			
			if(DenseTray10.renderer.material.color.a > 0){
			if(DenseTray10.renderer.material.color.a>0){
				float a = DenseTray10.renderer.material.color.a - .01f;
				Color color = DenseTray10.renderer.material.color;
				color.a = a;
				DenseTray10.renderer.material.color = color;
			}
			}
			
			if(DenseTray11.renderer.material.color.a > 0){
			if(DenseTray11.renderer.material.color.a>0){
				float a = DenseTray11.renderer.material.color.a - .01f;
				Color color = DenseTray11.renderer.material.color;
				color.a = a;
				DenseTray11.renderer.material.color = color;
			}
			}
			
			if(DenseTray12.renderer.material.color.a > 0){
			if(DenseTray12.renderer.material.color.a>0){
				float a = DenseTray12.renderer.material.color.a - .01f;
				Color color = DenseTray12.renderer.material.color;
				color.a = a;
				DenseTray12.renderer.material.color = color;
			}
			}
			
			if(DenseTray13.renderer.material.color.a > 0){
			if(DenseTray13.renderer.material.color.a>0){
				float a = DenseTray13.renderer.material.color.a - .01f;
				Color color = DenseTray13.renderer.material.color;
				color.a = a;
				DenseTray13.renderer.material.color = color;
			}
			}
			
			if(DenseTray14.renderer.material.color.a > 0){
			if(DenseTray14.renderer.material.color.a>0){
				float a = DenseTray14.renderer.material.color.a - .01f;
				Color color = DenseTray14.renderer.material.color;
				color.a = a;
				DenseTray14.renderer.material.color = color;
			}
			}
			
			if(DenseTray15.renderer.material.color.a > 0){
			if(DenseTray15.renderer.material.color.a>0){
				float a = DenseTray15.renderer.material.color.a - .01f;
				Color color = DenseTray15.renderer.material.color;
				color.a = a;
				DenseTray15.renderer.material.color = color;
			}
			}
			
			if(DenseTray16.renderer.material.color.a > 0){
			if(DenseTray16.renderer.material.color.a>0){
				float a = DenseTray16.renderer.material.color.a - .01f;
				Color color = DenseTray16.renderer.material.color;
				color.a = a;
				DenseTray16.renderer.material.color = color;
			}
			}
			
			// DenseTray17 is the last tray faded. The trays are handled one by one with no shared
			// loop, so adding a tray means adding a field, a copy of this step in each of the four
			// blocks, and a reset in Main.
			if(DenseTray17.renderer.material.color.a > 0){
			if(DenseTray17.renderer.material.color.a>0){
				float a = DenseTray17.renderer.material.color.a - .01f;
				Color color = DenseTray17.renderer.material.color;
				color.a = a;
				DenseTray17.renderer.material.color = color;
			}
			}
			
			// After fading, the back-component pair is shown and every Drive, ENC and PowerSupply
			// renderer is hidden. These assignments repeat every frame the flag stays true,
			// including after all trays have reached zero alpha.
			backcomponent1.enabled = true;
			backcomponent2.enabled = true;
			Drive1.enabled = false;
			Drive2.enabled = false;
			ENC1.enabled = false;
			ENC2.enabled = false;
			ENC3.enabled = false;
			ENC4.enabled = false;
			PowerSupply1.enabled = false;
			PowerSupply2.enabled = false;
			PowerSupply3.enabled = false;
			
		}
		
		
		// If this flag and hideOtherObject_DenseBackComp are both true, each tray loses 0.02 alpha
		// per frame (one step in each block), so from 1.0 it fades in about 50 frames instead of
		// 100.
		if(globalvariables.hideOtherObject_DenseDrive==true){
			
			// Repeats the fade from the first block tray for tray; only the renderer switches at
			// the end of this block differ.
			if(DenseTray1.renderer.material.color.a > 0){
			if(DenseTray1.renderer.material.color.a>0){
				float a = DenseTray1.renderer.material.color.a - .01f;
				Color color = DenseTray1.renderer.material.color;
				color.a = a;
				DenseTray1.renderer.material.color = color;
			}
			}
			
			if(DenseTray2.renderer.material.color.a > 0){
			if(DenseTray2.renderer.material.color.a>0){
				float a = DenseTray2.renderer.material.color.a - .01f;
				Color color = DenseTray2.renderer.material.color;
				color.a = a;
				DenseTray2.renderer.material.color = color;
			}
			}
			
			DenseTray3a.enabled = false;
			
			
			if(DenseTray4.renderer.material.color.a > 0){
			if(DenseTray4.renderer.material.color.a>0){
				float a = DenseTray4.renderer.material.color.a - .01f;
				Color color = DenseTray4.renderer.material.color;
				color.a = a;
				DenseTray4.renderer.material.color = color;
			}
			}
			
			if(DenseTray5.renderer.material.color.a > 0){
			if(DenseTray5.renderer.material.color.a>0){
				float a = DenseTray5.renderer.material.color.a - .01f;
				Color color = DenseTray5.renderer.material.color;
				color.a = a;
				DenseTray5.renderer.material.color = color;
			}
			}
			
			if(DenseTray6.renderer.material.color.a > 0){
			if(DenseTray6.renderer.material.color.a>0){
				float a = DenseTray6.renderer.material.color.a - .01f;
				Color color = DenseTray6.renderer.material.color;
				color.a = a;
				DenseTray6.renderer.material.color = color;
			}
			}
			
			if(DenseTray7.renderer.material.color.a > 0){
			if(DenseTray7.renderer.material.color.a>0){
				float a = DenseTray7.renderer.material.color.a - .01f;
				Color color = DenseTray7.renderer.material.color;
				color.a = a;
				DenseTray7.renderer.material.color = color;
			}
			}
			
			if(DenseTray8.renderer.material.color.a > 0){
			if(DenseTray8.renderer.material.color.a>0){
				float a = DenseTray8.renderer.material.color.a - .01f;
				Color color = DenseTray8.renderer.material.color;
				color.a = a;
				DenseTray8.renderer.material.color = color;
			}
			}
			
			if(DenseTray9.renderer.material.color.a > 0){
			if(DenseTray9.renderer.material.color.a>0){
				float a = DenseTray9.renderer.material.color.a - .01f;
				Color color = DenseTray9.renderer.material.color;
				color.a = a;
				DenseTray9.renderer.material.color = color;
			}
			}
			
			if(DenseTray10.renderer.material.color.a > 0){
			if(DenseTray10.renderer.material.color.a>0){
				float a = DenseTray10.renderer.material.color.a - .01f;
				Color color = DenseTray10.renderer.material.color;
				color.a = a;
				DenseTray10.renderer.material.color = color;
			}
			}
			
			if(DenseTray11.renderer.material.color.a > 0){
			if(DenseTray11.renderer.material.color.a>0){
				float a = DenseTray11.renderer.material.color.a - .01f;
				Color color = DenseTray11.renderer.material.color;
				color.a = a;
				DenseTray11.renderer.material.color = color;
			}
			}
			
			if(DenseTray12.renderer.material.color.a > 0){
			if(DenseTray12.renderer.material.color.a>0){
				float a = DenseTray12.renderer.material.color.a - .01f;
				Color color = DenseTray12.renderer.material.color;
				color.a = a;
				DenseTray12.renderer.material.color = color;
			}
			}
			
			if(DenseTray13.renderer.material.color.a > 0){
			if(DenseTray13.renderer.material.color.a>0){
				float a = DenseTray13.renderer.material.color.a - .01f;
				Color color = DenseTray13.renderer.material.color;
				color.a = a;
				DenseTray13.renderer.material.color = color;
			}
			}
			
			if(DenseTray14.renderer.material.color.a > 0){
			if(DenseTray14.renderer.material.color.a>0){
				float a = DenseTray14.renderer.material.color.a - .01f;
				Color color = DenseTray14.renderer.material.color;
				color.a = a;
				DenseTray14.renderer.material.color = color;
			}
			}
			
			if(DenseTray15.renderer.material.color.a > 0){
			if(DenseTray15.renderer.material.color.a>0){
				float a = DenseTray15.renderer.material.color.a - .01f;
				Color color = DenseTray15.renderer.material.color;
				color.a = a;
				DenseTray15.renderer.material.color = color;
			}
			}
			
			if(DenseTray16.renderer.material.color.a > 0){
			if(DenseTray16.renderer.material.color.a>0){
				float a = DenseTray16.renderer.material.color.a - .01f;
				Color color = DenseTray16.renderer.material.color;
				color.a = a;
				DenseTray16.renderer.material.color = color;
			}
			}
			
			if(DenseTray17.renderer.material.color.a > 0){
			if(DenseTray17.renderer.material.color.a>0){
				float a = DenseTray17.renderer.material.color.a - .01f;
				Color color = DenseTray17.renderer.material.color;
				color.a = a;
				DenseTray17.renderer.material.color = color;
			}
			}
			
			// Runs after the back-component block, so when both flags are true the Drive pair ends
			// the frame shown and the back-component pair hidden.
			backcomponent1.enabled = false;
			backcomponent2.enabled = false;
			Drive1.enabled = true;
			Drive2.enabled = true;
			ENC1.enabled = false;
			ENC2.enabled = false;
			ENC3.enabled = false;
			ENC4.enabled = false;
			PowerSupply1.enabled = false;
			PowerSupply2.enabled = false;
			PowerSupply3.enabled = false;
			
		}
		
		// Same fade and DenseTray3a step as the two blocks above; with three flags true, each tray
		// loses 0.03 alpha per frame.
		if(globalvariables.hideOtherObject_DenseENC==true){
			
			// Each test reads the alpha the earlier blocks left this frame, so a tray that reached
			// zero or less in the Drive block is skipped here.
			if(DenseTray1.renderer.material.color.a > 0){
			if(DenseTray1.renderer.material.color.a>0){
				float a = DenseTray1.renderer.material.color.a - .01f;
				Color color = DenseTray1.renderer.material.color;
				color.a = a;
				DenseTray1.renderer.material.color = color;
			}
			}
			
			if(DenseTray2.renderer.material.color.a > 0){
			if(DenseTray2.renderer.material.color.a>0){
				float a = DenseTray2.renderer.material.color.a - .01f;
				Color color = DenseTray2.renderer.material.color;
				color.a = a;
				DenseTray2.renderer.material.color = color;
			}
			}
			
			DenseTray3a.enabled = false;
			
			
			if(DenseTray4.renderer.material.color.a > 0){
			if(DenseTray4.renderer.material.color.a>0){
				float a = DenseTray4.renderer.material.color.a - .01f;
				Color color = DenseTray4.renderer.material.color;
				color.a = a;
				DenseTray4.renderer.material.color = color;
			}
			}
			
			if(DenseTray5.renderer.material.color.a > 0){
			if(DenseTray5.renderer.material.color.a>0){
				float a = DenseTray5.renderer.material.color.a - .01f;
				Color color = DenseTray5.renderer.material.color;
				color.a = a;
				DenseTray5.renderer.material.color = color;
			}
			}
			
			if(DenseTray6.renderer.material.color.a > 0){
			if(DenseTray6.renderer.material.color.a>0){
				float a = DenseTray6.renderer.material.color.a - .01f;
				Color color = DenseTray6.renderer.material.color;
				color.a = a;
				DenseTray6.renderer.material.color = color;
			}
			}
			
			if(DenseTray7.renderer.material.color.a > 0){
			if(DenseTray7.renderer.material.color.a>0){
				float a = DenseTray7.renderer.material.color.a - .01f;
				Color color = DenseTray7.renderer.material.color;
				color.a = a;
				DenseTray7.renderer.material.color = color;
			}
			}
			
			if(DenseTray8.renderer.material.color.a > 0){
			if(DenseTray8.renderer.material.color.a>0){
				float a = DenseTray8.renderer.material.color.a - .01f;
				Color color = DenseTray8.renderer.material.color;
				color.a = a;
				DenseTray8.renderer.material.color = color;
			}
			}
			
			if(DenseTray9.renderer.material.color.a > 0){
			if(DenseTray9.renderer.material.color.a>0){
				float a = DenseTray9.renderer.material.color.a - .01f;
				Color color = DenseTray9.renderer.material.color;
				color.a = a;
				DenseTray9.renderer.material.color = color;
			}
			}
			
			if(DenseTray10.renderer.material.color.a > 0){
			if(DenseTray10.renderer.material.color.a>0){
				float a = DenseTray10.renderer.material.color.a - .01f;
				Color color = DenseTray10.renderer.material.color;
				color.a = a;
				DenseTray10.renderer.material.color = color;
			}
			}
			
			if(DenseTray11.renderer.material.color.a > 0){
			if(DenseTray11.renderer.material.color.a>0){
				float a = DenseTray11.renderer.material.color.a - .01f;
				Color color = DenseTray11.renderer.material.color;
				color.a = a;
				DenseTray11.renderer.material.color = color;
			}
			}
			
			if(DenseTray12.renderer.material.color.a > 0){
			if(DenseTray12.renderer.material.color.a>0){
				float a = DenseTray12.renderer.material.color.a - .01f;
				Color color = DenseTray12.renderer.material.color;
				color.a = a;
				DenseTray12.renderer.material.color = color;
			}
			}
			
			if(DenseTray13.renderer.material.color.a > 0){
			if(DenseTray13.renderer.material.color.a>0){
				float a = DenseTray13.renderer.material.color.a - .01f;
				Color color = DenseTray13.renderer.material.color;
				color.a = a;
				DenseTray13.renderer.material.color = color;
			}
			}
			
			if(DenseTray14.renderer.material.color.a > 0){
			if(DenseTray14.renderer.material.color.a>0){
				float a = DenseTray14.renderer.material.color.a - .01f;
				Color color = DenseTray14.renderer.material.color;
				color.a = a;
				DenseTray14.renderer.material.color = color;
			}
			}
			
			if(DenseTray15.renderer.material.color.a > 0){
			if(DenseTray15.renderer.material.color.a>0){
				float a = DenseTray15.renderer.material.color.a - .01f;
				Color color = DenseTray15.renderer.material.color;
				color.a = a;
				DenseTray15.renderer.material.color = color;
			}
			}
			
			if(DenseTray16.renderer.material.color.a > 0){
			if(DenseTray16.renderer.material.color.a>0){
				float a = DenseTray16.renderer.material.color.a - .01f;
				Color color = DenseTray16.renderer.material.color;
				color.a = a;
				DenseTray16.renderer.material.color = color;
			}
			}
			
			if(DenseTray17.renderer.material.color.a > 0){
			if(DenseTray17.renderer.material.color.a>0){
				float a = DenseTray17.renderer.material.color.a - .01f;
				Color color = DenseTray17.renderer.material.color;
				color.a = a;
				DenseTray17.renderer.material.color = color;
			}
			}
			
			backcomponent1.enabled = false;
			backcomponent2.enabled = false;
			Drive1.enabled = false;
			Drive2.enabled = false;
			// All four ENC renderers come on here, including ENC4, which Start switched off.
			ENC1.enabled = true;
			ENC2.enabled = true;
			ENC3.enabled = true;
			ENC4.enabled = true;
			PowerSupply1.enabled = false;
			PowerSupply2.enabled = false;
			PowerSupply3.enabled = false;
			
		}
		
		// Last block in the frame, so when its flag is true the power supply group is what stays
		// shown, whatever the other three flags say.
		if(globalvariables.hideOtherObject_DensePowersupply==true){
			
			if(DenseTray1.renderer.material.color.a > 0){
			if(DenseTray1.renderer.material.color.a>0){
				float a = DenseTray1.renderer.material.color.a - .01f;
				Color color = DenseTray1.renderer.material.color;
				color.a = a;
				DenseTray1.renderer.material.color = color;
			}
			}
			
			if(DenseTray2.renderer.material.color.a > 0){
			if(DenseTray2.renderer.material.color.a>0){
				float a = DenseTray2.renderer.material.color.a - .01f;
				Color color = DenseTray2.renderer.material.color;
				color.a = a;
				DenseTray2.renderer.material.color = color;
			}
			}
			
			DenseTray3a.enabled = false;
			
			
			if(DenseTray4.renderer.material.color.a > 0){
			if(DenseTray4.renderer.material.color.a>0){
				float a = DenseTray4.renderer.material.color.a - .01f;
				Color color = DenseTray4.renderer.material.color;
				color.a = a;
				DenseTray4.renderer.material.color = color;
			}
			}
			
			if(DenseTray5.renderer.material.color.a > 0){
			if(DenseTray5.renderer.material.color.a>0){
				float a = DenseTray5.renderer.material.color.a - .01f;
				Color color = DenseTray5.renderer.material.color;
				color.a = a;
				DenseTray5.renderer.material.color = color;
			}
			}
			
			if(DenseTray6.renderer.material.color.a > 0){
			if(DenseTray6.renderer.material.color.a>0){
				float a = DenseTray6.renderer.material.color.a - .01f;
				Color color = DenseTray6.renderer.material.color;
				color.a = a;
				DenseTray6.renderer.material.color = color;
			}
			}
			
			if(DenseTray7.renderer.material.color.a > 0){
			if(DenseTray7.renderer.material.color.a>0){
				float a = DenseTray7.renderer.material.color.a - .01f;
				Color color = DenseTray7.renderer.material.color;
				color.a = a;
				DenseTray7.renderer.material.color = color;
			}
			}
			
			if(DenseTray8.renderer.material.color.a > 0){
			if(DenseTray8.renderer.material.color.a>0){
				float a = DenseTray8.renderer.material.color.a - .01f;
				Color color = DenseTray8.renderer.material.color;
				color.a = a;
				DenseTray8.renderer.material.color = color;
			}
			}
			
			if(DenseTray9.renderer.material.color.a > 0){
			if(DenseTray9.renderer.material.color.a>0){
				float a = DenseTray9.renderer.material.color.a - .01f;
				Color color = DenseTray9.renderer.material.color;
				color.a = a;
				DenseTray9.renderer.material.color = color;
			}
			}
			
			if(DenseTray10.renderer.material.color.a > 0){
			if(DenseTray10.renderer.material.color.a>0){
				float a = DenseTray10.renderer.material.color.a - .01f;
				Color color = DenseTray10.renderer.material.color;
				color.a = a;
				DenseTray10.renderer.material.color = color;
			}
			}
			
			if(DenseTray11.renderer.material.color.a > 0){
			if(DenseTray11.renderer.material.color.a>0){
				float a = DenseTray11.renderer.material.color.a - .01f;
				Color color = DenseTray11.renderer.material.color;
				color.a = a;
				DenseTray11.renderer.material.color = color;
			}
			}
			
			if(DenseTray12.renderer.material.color.a > 0){
			if(DenseTray12.renderer.material.color.a>0){
				float a = DenseTray12.renderer.material.color.a - .01f;
				Color color = DenseTray12.renderer.material.color;
				color.a = a;
				DenseTray12.renderer.material.color = color;
			}
			}
			
			if(DenseTray13.renderer.material.color.a > 0){
			if(DenseTray13.renderer.material.color.a>0){
				float a = DenseTray13.renderer.material.color.a - .01f;
				Color color = DenseTray13.renderer.material.color;
				color.a = a;
				DenseTray13.renderer.material.color = color;
			}
			}
			
			if(DenseTray14.renderer.material.color.a > 0){
			if(DenseTray14.renderer.material.color.a>0){
				float a = DenseTray14.renderer.material.color.a - .01f;
				Color color = DenseTray14.renderer.material.color;
				color.a = a;
				DenseTray14.renderer.material.color = color;
			}
			}
			
			if(DenseTray15.renderer.material.color.a > 0){
			if(DenseTray15.renderer.material.color.a>0){
				float a = DenseTray15.renderer.material.color.a - .01f;
				Color color = DenseTray15.renderer.material.color;
				color.a = a;
				DenseTray15.renderer.material.color = color;
			}
			}
			
			if(DenseTray16.renderer.material.color.a > 0){
			if(DenseTray16.renderer.material.color.a>0){
				float a = DenseTray16.renderer.material.color.a - .01f;
				Color color = DenseTray16.renderer.material.color;
				color.a = a;
				DenseTray16.renderer.material.color = color;
			}
			}
			
			if(DenseTray17.renderer.material.color.a > 0){
			if(DenseTray17.renderer.material.color.a>0){
				float a = DenseTray17.renderer.material.color.a - .01f;
				Color color = DenseTray17.renderer.material.color;
				color.a = a;
				DenseTray17.renderer.material.color = color;
			}
			}
			
			backcomponent1.enabled = false;
			backcomponent2.enabled = false;
			Drive1.enabled = false;
			Drive2.enabled = false;
			ENC1.enabled = false;
			ENC2.enabled = false;
			ENC3.enabled = false;
			ENC4.enabled = false;
			// PowerSupply3, hidden by Start, is turned on here together with the other two.
			PowerSupply1.enabled = true;
			PowerSupply2.enabled = true;
			PowerSupply3.enabled = true;
			
		}
	
	}
	
	/// <summary>
	/// Puts every faded tray back to full opacity by setting its alpha straight to 1.0, whatever
	/// value fading left, and hides the same four group members Start hides. It does not re-enable
	/// DenseTray3a, does not touch denseTray_main or the other group members, and clears no flag in
	/// globalvariables. If a flag is still true, the next Update starts fading again from 1.0.
	/// </summary>
	void Main () {
		// Each tray gets its own local alpha and colour variable, but all hold the same value of
		// 1.0; the red, green and blue parts of each colour are kept as they were.
		float a = 1.0f;
				Color color = DenseTray1.renderer.material.color;
				color.a = a;
				DenseTray1.renderer.material.color = color;
// Locals a, b and h to u differ only in name; each carries 1.0 for one tray.
float b = 1.0f;
				Color color2 = DenseTray2.renderer.material.color;
				color2.a = b;
				DenseTray2.renderer.material.color = color2;
			
float h = 1.0f;
				Color color4 = DenseTray4.renderer.material.color;
				color4.a = h;
				DenseTray4.renderer.material.color = color4;
			
float i = 1.0f;
				Color color5 = DenseTray5.renderer.material.color;
				color5.a = i;
				DenseTray5.renderer.material.color = color5;
			
float j = 1.0f;
				Color color6 = DenseTray6.renderer.material.color;
				color6.a = j;
				DenseTray6.renderer.material.color = color6;
			
float k = 1.0f;
				Color color7 = DenseTray7.renderer.material.color;
				color7.a = k;
				DenseTray7.renderer.material.color = color7;
			
float l = 1.0f;
				Color color8 = DenseTray8.renderer.material.color;
				color8.a = l;
				DenseTray8.renderer.material.color = color8;
			
float m = 1.0f;
				Color color9 = DenseTray9.renderer.material.color;
				color9.a = m;
				DenseTray9.renderer.material.color = color9;
			
float n = 1.0f;
				Color color10 = DenseTray10.renderer.material.color;
				color10.a = n;
				DenseTray10.renderer.material.color = color10;
			
float o = 1.0f;
				Color color11 = DenseTray11.renderer.material.color;
				color11.a = o;
				DenseTray11.renderer.material.color = color11;
			
float p = 1.0f;
				Color color12 = DenseTray12.renderer.material.color;
				color12.a = p;
				DenseTray12.renderer.material.color = color12;
			
float q = 1.0f;
				Color color13 = DenseTray13.renderer.material.color;
				color13.a = q;
				DenseTray13.renderer.material.color = color13;
			
float r = 1.0f;
				Color color14 = DenseTray14.renderer.material.color;
				color14.a = r;
				DenseTray14.renderer.material.color = color14;
			
float s = 1.0f;
				Color color15 = DenseTray15.renderer.material.color;
				color15.a = s;
				DenseTray15.renderer.material.color = color15;
			
float t = 1.0f;
				Color color16 = DenseTray16.renderer.material.color;
				color16.a = t;
				DenseTray16.renderer.material.color = color16;
			
float u = 1.0f;
				Color color17 = DenseTray17.renderer.material.color;
				color17.a = u;
				DenseTray17.renderer.material.color = color17;
			// Hides only the last-numbered renderer of each group, matching Start; backcomponent1,
			// Drive1, ENC1 to ENC3 and PowerSupply1 to PowerSupply2 stay as the last flag block
			// left them.
			backcomponent2.enabled = false;
			Drive2.enabled = false;
			ENC4.enabled = false;
			PowerSupply3.enabled = false;
	}
}
