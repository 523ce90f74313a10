/*
 * Draws a caption box across the bottom of the screen. Start builds a bold heading style and a
 * word-wrapped body style, both with the tahoma font from Resources. OnGUI then uses them on every
 * GUI pass to show a heading and one descriptive label over a transparent background.
 */
using System;
using UnityEngine;
 
[Serializable]
public class MyGui_StdDriveTray : MonoBehaviour
{
	public Texture SF_defaultText;
	public Texture HD_defaultText;
	
	public GUIStyle headingTextStyle;
	public GUIStyle textStyle;

	public virtual void Start () 
	{
		headingTextStyle = new GUIStyle();
		Font headingFont = Resources.Load("tahoma", typeof(Font)) as Font;
		headingTextStyle.font = headingFont;
		headingTextStyle.fontSize = 18;
		headingTextStyle.alignment = TextAnchor.UpperLeft;
		headingTextStyle.fontStyle = FontStyle.Bold;
		headingTextStyle.padding.left = 29;
		
		textStyle = new GUIStyle();
		Font txtFont = Resources.Load("tahoma", typeof(Font)) as Font;
		textStyle.font = txtFont;
		textStyle.fontSize = 17;
		textStyle.alignment = TextAnchor.UpperLeft;
		textStyle.fontStyle = FontStyle.Normal;
		textStyle.padding.left = 14;
		textStyle.padding.right = 14;
		textStyle.wordWrap = true;
		
	}
	
	public virtual void OnGUI () 
	{
		// SF_defaultText must be assigned, since its width and height are read on every OnGUI
		// call.
		float z = SF_defaultText.width;
		float s = Screen.width;
		float w = s - z;
		float x = w / 2;
		float SF_height = SF_defaultText.height;
		float y = SF_height/4;
		float alpha = 0;
		
		// transparent background
		Color tmpColor = GUI.backgroundColor;
		tmpColor.a = alpha;
		GUI.backgroundColor = tmpColor;		
		GUI.color = Color.black;	
		
		// The area covers the bottom 100 pixels, so on a 1080-pixel-high screen it starts at y
		// 980. The label below is positioned relative to this area.
		GUILayout.BeginArea(new Rect(5, Screen.height-100, (Screen.width-15), 100), "Standard Drive Tray", headingTextStyle);
				
		GUI.Label(new Rect(15, 20, Screen.width-15, 100), "2U drive tray holds 24 2.5-inch or 12 3.5-inch drives with a maximum of 48 trays per system. " ,textStyle);

		GUILayout.EndArea();	

		int alpha1 = 1;
		Color tmpColor1 = GUI.backgroundColor;
		tmpColor1.a = alpha1;
		GUI.backgroundColor = tmpColor1;		

	}
	
	public virtual void Update ()
	{
	
	}
	
	public virtual void Main ()
	{
	
	}
}
