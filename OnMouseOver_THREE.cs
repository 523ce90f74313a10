/*
 * Shows an "SAS Connector" tooltip window near the cursor while it hovers this object's collider,
 * gated by two shared flags in globalvariables. Update records the cursor, the mouse callbacks
 * pick the window rect, and OnGUI draws that rect on every GUI pass as window 11.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouseOver_THREE : MonoBehaviour
{
	public Rect windowRect5;
	public Transform target_position;
	public GUIStyle rolloverTxtStyle;
	public Vector3 mousePosition;

	public virtual void Start()
	{
		windowRect5 = new Rect(-200f, -200f, 0f, 0f);
	}

	public virtual void Update()
	{
		mousePosition = Input.mousePosition;
	}

	public virtual void OnGUI()
	{
		GUI.color = Color.red;
		windowRect5 = GUI.Window(11, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.three_icon_facing)
		{
			// The offsets subtract here, so a cursor at (500, 300) yields a 150 by 25 rect at
			// (255, 75).
			windowRect5 = new Rect(mousePosition.x - 245f, mousePosition.y - 225f, 150f, 25f);
		}
		if (globalvariables.touchedIcon_THREE)
		{
			// The size is kept, but a 150 by 60 rect at (-200, -200) ends at (-50, -140), so it is
			// still fully off-screen.
			windowRect5 = new Rect(-200f, -200f, 150f, 60f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.three_icon_facing)
		{
			windowRect5 = new Rect(-200f, -200f, 150f, 60f);
		}
		else
		{
			// Both branches park the same rect, so leaving hides the tooltip whatever the flag
			// says.
			windowRect5 = new Rect(-200f, -200f, 150f, 60f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		GUI.BringWindowToFront(11);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 2f, 300f, 180f), "SAS Connector", rolloverTxtStyle);
		int shownAlpha = 1;
		Color shownColor = GUI.backgroundColor;
		float shownValue;
		shownColor.a = shownValue = shownAlpha;
		Color appliedShown;
		GUI.backgroundColor = appliedShown = shownColor;
	}

	public virtual void Main()
	{
	}

	public OnMouseOver_THREE()
	{
	}
}
