/*
 * Draws a close icon with a transparent background in the top-right corner and quits the
 * application while it is pressed.
 */
using UnityEngine;

[System.Serializable]
public class CloseApplication : MonoBehaviour
{
	public Texture popIcon_close1;
	
	public virtual void Start ()
	{}
	
	public virtual void OnGUI ()
	{
		// The 64-wide icon starts 60 px from the right edge, so 4 px fall off screen.
		var textureIcon1_close = new Rect(Screen.width - 60,0,64,64);
		var myalpha = GUI.backgroundColor;
		myalpha.a = 0;
		GUI.backgroundColor = myalpha;
		
		GUI.Box(textureIcon1_close, popIcon_close1);
		
		if(GUI.RepeatButton(textureIcon1_close,new GUIContent(popIcon_close1,"Close") ))
			Application.Quit() ;
		
		var myOrigAlpha = GUI.backgroundColor;
		myOrigAlpha.a = 1;
		GUI.backgroundColor = myOrigAlpha;
	}
}
