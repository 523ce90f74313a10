/*
 * Draws image1 centred along the top edge and loads the startPage scene while the button covering
 * it is held.
 */
using System;
using UnityEngine;
 
[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
	public Texture2D image1;
	
	
	public virtual void OnGUI () 
	{
		int z = image1.width;
		int s = Screen.width;
		int w = s - z;
		// This is integer division, so a 1024-pixel screen and a 301-pixel image give x 361.
		int x = w / 2;
		
		GUI.DrawTexture(new Rect(x+0, 0, image1.width, image1.height), image1);
		if( GUI.RepeatButton(new Rect(x+0, 0, image1.width, image1.height), new GUIContent(image1, "Click to proceed")) )
		Application.LoadLevel("startPage");
	}
	
	public virtual void Main ()
	{
	
	}
}
