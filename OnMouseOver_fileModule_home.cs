/*
 * Shows a "File Module" tooltip window near the cursor while it is over this object's collider,
 * subject to the fileModule flags in globalvariables. Update stores the cursor, OnMouseOver and
 * OnMouseExit choose between an on-screen rect and a hidden one, and OnGUI draws the current rect
 * as window 61 on every pass.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouseOver_fileModule_home : MonoBehaviour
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
		// The rect returned by GUI.Window is stored back, so the next pass draws from it.
		windowRect5 = GUI.Window(61, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.fileModule_facing)
		{
			// A cursor at (500, 300) gives a 110 by 25 rect at (515, 510).
			windowRect5 = new Rect(mousePosition.x + 15f, mousePosition.y + 210f, 110f, 25f);
		}
		if (globalvariables.touched_fileModule)
		{
			windowRect5 = new Rect(-200f, -200f, 0f, 0f);
		}
	}

	public virtual void OnMouseExit()
	{
		// Either branch parks a zero-size rect off-screen, which hides the tooltip on exit.
		if (!globalvariables.fileModule_facing)
		{
			windowRect5 = new Rect(-200f, -200f, 0f, 0f);
		}
		else
		{
			windowRect5 = new Rect(-200f, -200f, 0f, 0f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		GUI.BringWindowToFront(61);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		// The leading spaces in the text indent it inside the window.
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "  File Module", rolloverTxtStyle);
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

	public OnMouseOver_fileModule_home()
	{
	}
}
