/*
 * Draws a fixed text label every GUI pass that describes three ways objects can be kept out of
 * touch hit testing in this scene.
 */
using UnityEngine;

public class HitTestScene : MonoBehaviour
{
	private void OnGUI()
	{
		// The label is laid out inside a 700 by 300 pixel area whose top-left corner is 50 pixels
		// in from the screen's top-left.
		GUILayout.BeginArea(new Rect(50,50, 700, 300));
		GUILayout.Label("Scene to illustrate different object filtering techniques: \n"+ 
                    "1. 'Untouchable Discarding Behavior' — doesn't let other colliders behind the red cube get touch points.\n"+
                    "2. 'Untouchable Behavior' — doesn't recieve touch input and lets other colliders behind the red cube get touch points.\n"+
                    "3. 'Untouchable Layer' — the whole layer is ignored during hit test calculations.");
		GUILayout.EndArea();
	}

}
