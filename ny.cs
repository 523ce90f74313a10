/*
 * Swaps which of the twenty-two assigned renderers are visible when this object's collider is
 * clicked, then treats the next left click as a request to load the splash scene. OnMouseDown acts
 * only while the shared globalvariables.InOutFlag2 is false: it hides renderers 1 to 3, shows 4 to
 * 22, sets the flag and records the frame, and Update reads both. An unassigned renderer field
 * stops the click handler with an exception at its line.
 */
using UnityEngine;

[System.Serializable]
public class ny : MonoBehaviour
{
	public     BoxCollider driveboxCol2; 
	public     Renderer renderer1; 
	public     Renderer renderer2; 
	public     Renderer renderer3; 
	public     Renderer renderer4; 
	public     Renderer renderer5; 
	public     Renderer renderer6; 
	public     Renderer renderer7; 
	public     Renderer renderer8; 
	public     Renderer renderer9; 
	public     Renderer renderer10; 
	public     Renderer renderer11; 
	public     Renderer renderer12; 
	public     Renderer renderer13; 
	public     Renderer renderer14; 
	public     Renderer renderer15; 
	public     Renderer renderer16; 
	public     Renderer renderer17; 
	public     Renderer renderer18; 
	public     Renderer renderer19; 
	public     Renderer renderer20; 
	public     Renderer renderer21; 
	public     Renderer renderer22; 
	 
	public virtual void OnMouseDown (){ 
		if (!globalvariables.InOutFlag2){ 
			renderer1.enabled = false; 
			renderer2.enabled = false; 
			renderer3.enabled = false; 
			renderer4.enabled = true; 
			renderer5.enabled = true; 
			renderer6.enabled = true; 
			renderer7.enabled = true; 
			renderer8.enabled = true; 
			renderer9.enabled = true; 
			renderer10.enabled = true; 
			renderer11.enabled = true; 
			renderer12.enabled = true; 
			renderer13.enabled = true; 
			renderer14.enabled = true; 
			renderer15.enabled = true; 
			renderer16.enabled = true; 
			renderer17.enabled = true; 
			renderer18.enabled = true; 
			renderer19.enabled = true; 
			renderer20.enabled = true; 
			renderer21.enabled = true; 
			renderer22.enabled = true; 
			globalvariables.InOutFlag2 = true; 
			// GetMouseButtonDown(0) is still true during the clicking frame, so Update compares
			// frame numbers to keep this same click from also loading the scene.
			swapFrame = Time.frameCount; 
			print ("hi"); 
		} 
	} 
	 
	/// <summary>
	/// Once the flag is set, any later left click reloads the "splash" scene from this component.
	/// </summary>
	public virtual void Update (){ 
		if (Input.GetMouseButtonDown (0) && globalvariables.InOutFlag2 && Time.frameCount != swapFrame) 
			Application.LoadLevel ("splash"); 
	} 
	 
	public virtual void Main (){}

	/// <summary>
	/// -1 matches no frame, because frameCount starts at zero.
	/// </summary>
	private int swapFrame = -1;
}
