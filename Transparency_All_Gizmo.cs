/*
 * Shows one group of part renderers at a time and fades a shared object out, driven by five flags
 * on globalvariables that are read every frame. Start hides a fixed subset of renderers before
 * play begins. Each Update checks the flags in order. For every flag that is set, it lowers
 * Gizmo2's material alpha by 0.01, switches off Gizmo0, Gizmo1 and each part renderer outside that
 * flag's group, and switches that group on. Main puts the alphas of Gizmo0, Gizmo1 and Gizmo2 back
 * to a starting state.
 */
using UnityEngine;


[System.Serializable]
public class Transparency_All_Gizmo : MonoBehaviour {
	
	/// <summary>
	/// This is a GameObject rather than a Renderer, and only its material alpha is changed, never
	/// its enabled state.
	/// </summary>
	public GameObject Gizmo2;

	public Renderer Gizmo0;
	public Renderer Gizmo1;
	public Renderer BlackDrive1;
	public Renderer BlackDrive2;
	public Renderer BlackDrive3;
	public Renderer fan1;
	public Renderer fan2;
	public Renderer newDrive1;
	public Renderer newDrive2;
	public Renderer newDrive3;
	public Renderer newDrive4;
	public Renderer newDrive5;
	public Renderer newDrive6;
	public Renderer newDrive7;
	public Renderer newDrive8;
	public Renderer BackDrive1;
	public Renderer BackDrive2;
	public Renderer TopMotherB1;
	public Renderer TopMotherB2;

	/// <summary>
	/// Runs once before the first Update, so these six renderers stay hidden until a flag turns
	/// their group on.
	/// </summary>
	public void Start () {
		Gizmo0.enabled = false;
		BlackDrive3.enabled = false;
		fan2.enabled = false;
		newDrive8.enabled = false;
		BackDrive2.enabled = false;
		TopMotherB1.enabled = false;


	}
	/// <summary>
	/// The five blocks run in sequence and each writes every renderer's enabled state, so when
	/// several flags are true the last one checked decides visibility. For example, with the fan
	/// and TopMotherB flags both set, only TopMotherB1 and TopMotherB2 end up shown. Each true flag
	/// also subtracts its own 0.01, so two true flags fade Gizmo2 twice as fast.
	/// </summary>
	public void Update () {
		if (globalvariables.hideOtherObject_GizmoBlackDrive) {
			// The fade is per frame, not per second, so from alpha 1 it takes about 100 frames.
			// The last step can leave alpha slightly below 0, after which this check stops any
			// further change.
			if (!(Gizmo2.renderer.material.color.a <= 0)) {
				var fadedAlpha = Gizmo2.renderer.material.color.a - 0.01f;
				// Color is a struct, so the copy read here has to be assigned back to the material
				// for the new alpha to take effect.
				var color = Gizmo2.renderer.material.color;
				var newAlpha = fadedAlpha;
				color.a = newAlpha;

				Gizmo2.renderer.material.color = color;
			}
			Gizmo1.enabled = false;
			Gizmo0.enabled = false;
			BlackDrive1.enabled = true;
			BlackDrive2.enabled = true;
			BlackDrive3.enabled = true;
			fan1.enabled = false;
			fan2.enabled = false;
			newDrive1.enabled = false;
			newDrive2.enabled = false;
			newDrive3.enabled = false;
			newDrive4.enabled = false;
			newDrive5.enabled = false;
			newDrive6.enabled = false;
			newDrive7.enabled = false;
			newDrive8.enabled = false;
			BackDrive1.enabled = false;
			BackDrive2.enabled = false;
			TopMotherB1.enabled = false;
			TopMotherB2.enabled = false;

			
		}
		// Same fade and hiding as the block above, but only fan1 and fan2 are enabled.
		if (globalvariables.hideOtherObject_Gizmofan) {
			if (!(Gizmo2.renderer.material.color.a <= 0)) {
				var fadedAlpha = Gizmo2.renderer.material.color.a - 0.01f;
				var color = Gizmo2.renderer.material.color;
				var newAlpha = fadedAlpha;
				color.a = newAlpha;
				
				Gizmo2.renderer.material.color = color;
			}
			Gizmo1.enabled = false;
			Gizmo0.enabled = false;
			BlackDrive1.enabled = false;
			BlackDrive2.enabled = false;
			BlackDrive3.enabled = false;
			fan1.enabled = true;
			fan2.enabled = true;
			newDrive1.enabled = false;
			newDrive2.enabled = false;
			newDrive3.enabled = false;
			newDrive4.enabled = false;
			newDrive5.enabled = false;
			newDrive6.enabled = false;
			newDrive7.enabled = false;
			newDrive8.enabled = false;
			BackDrive1.enabled = false;
			BackDrive2.enabled = false;
			TopMotherB1.enabled = false;
			TopMotherB2.enabled = false;
			
		}
		// Same pattern, with all eight newDrive renderers enabled.
		if (globalvariables.hideOtherObject_GizmoNEWDrive) {
			if (!(Gizmo2.renderer.material.color.a <= 0)) {
				var fadedAlpha = Gizmo2.renderer.material.color.a - 0.01f;
				var color = Gizmo2.renderer.material.color;
				var newAlpha = fadedAlpha;
				color.a = newAlpha;
				
				Gizmo2.renderer.material.color = color;
			}
			Gizmo1.enabled = false;
			Gizmo0.enabled = false;
			BlackDrive1.enabled = false;
			BlackDrive2.enabled = false;
			BlackDrive3.enabled = false;
			fan1.enabled = false;
			fan2.enabled = false;
			newDrive1.enabled = true;
			newDrive2.enabled = true;
			newDrive3.enabled = true;
			newDrive4.enabled = true;
			newDrive5.enabled = true;
			newDrive6.enabled = true;
			newDrive7.enabled = true;
			newDrive8.enabled = true;
			BackDrive1.enabled = false;
			BackDrive2.enabled = false;
			TopMotherB1.enabled = false;
			TopMotherB2.enabled = false;
			
		}
		// Same pattern, leaving only BackDrive1 and BackDrive2 visible.
		if (globalvariables.hideOtherObject_GizmoBackDrive) {
			if (!(Gizmo2.renderer.material.color.a <= 0)) {
				var fadedAlpha = Gizmo2.renderer.material.color.a - 0.01f;
				var color = Gizmo2.renderer.material.color;
				var newAlpha = fadedAlpha;
				color.a = newAlpha;
				
				Gizmo2.renderer.material.color = color;
			}
			Gizmo1.enabled = false;
			Gizmo0.enabled = false;
			BlackDrive1.enabled = false;
			BlackDrive2.enabled = false;
			BlackDrive3.enabled = false;
			fan1.enabled = false;
			fan2.enabled = false;
			newDrive1.enabled = false;
			newDrive2.enabled = false;
			newDrive3.enabled = false;
			newDrive4.enabled = false;
			newDrive5.enabled = false;
			newDrive6.enabled = false;
			newDrive7.enabled = false;
			newDrive8.enabled = false;
			BackDrive1.enabled = true;
			BackDrive2.enabled = true;
			TopMotherB1.enabled = false;
			TopMotherB2.enabled = false;

		}
		// Same pattern, leaving only the two TopMotherB renderers visible. As the last block, it
		// wins over any other flag that is also set.
		if (globalvariables.hideOtherObject_GizmoTopMotherB) {
			if (!(Gizmo2.renderer.material.color.a <= 0)) {
				var fadedAlpha = Gizmo2.renderer.material.color.a - 0.01f;
				var color = Gizmo2.renderer.material.color;
				var newAlpha = fadedAlpha;
				color.a = newAlpha;
				
				Gizmo2.renderer.material.color = color;
			}
			Gizmo1.enabled = false;
			Gizmo0.enabled = false;
			BlackDrive1.enabled = false;
			BlackDrive2.enabled = false;
			BlackDrive3.enabled = false;
			fan1.enabled = false;
			fan2.enabled = false;
			newDrive1.enabled = false;
			newDrive2.enabled = false;
			newDrive3.enabled = false;
			newDrive4.enabled = false;
			newDrive5.enabled = false;
			newDrive6.enabled = false;
			newDrive7.enabled = false;
			newDrive8.enabled = false;
			BackDrive1.enabled = false;
			BackDrive2.enabled = false;
			TopMotherB1.enabled = true;
			TopMotherB2.enabled = true;
			
		}
	}
	/// <summary>
	/// Sets Gizmo0 fully opaque, Gizmo1 fully transparent and Gizmo2 back to opaque, undoing the
	/// fade from Update. If any flag is still set, the next Update starts lowering Gizmo2's alpha
	/// again. It changes only alpha, not which renderers are enabled.
	/// </summary>
	public void Main()
	{
		var gizmo0Alpha = 1f;
		// Gizmo0 is already a Renderer; the cast and .renderer reach the renderer on the same
		// GameObject, which is where the color is read and written.
		var gizmo0Color = ((Component)Gizmo0).renderer.material.color;
		var newAlpha0 = gizmo0Alpha;
		gizmo0Color.a = newAlpha0;
		((Component)Gizmo0).renderer.material.color = gizmo0Color;
		var gizmo1Alpha = 0f;
		var gizmo1Color = ((Component)Gizmo1).renderer.material.color;
		var newAlpha1 = gizmo1Alpha;
		gizmo1Color.a = newAlpha1;
		((Component)Gizmo1).renderer.material.color = gizmo1Color;
		var gizmo2Alpha = 1f;
		var gizmo2Color = Gizmo2.renderer.material.color;
		var newAlpha2 = gizmo2Alpha;
		gizmo2Color.a = newAlpha2;
		Gizmo2.renderer.material.color = gizmo2Color;
	}
}
