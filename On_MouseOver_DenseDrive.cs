/*
 * Shows a "3.5 Hard Disk Drive" tooltip window beside the cursor while it hovers this object's
 * collider, according to the Drive flags in globalvariables. Update caches the cursor, the mouse
 * callbacks place or park the window rect, and OnGUI draws it on each GUI pass as window 20.
 */
using System;
using UnityEngine;

[Serializable]
public class On_MouseOver_DenseDrive : MonoBehaviour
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
		windowRect5 = GUI.Window(20, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.Drive_icon_facing)
		{
			// A cursor at (500, 300) gives a 200 by 25 rect at (600, 100).
			windowRect5 = new Rect(mousePosition.x + 100f, mousePosition.y - 200f, 200f, 25f);
		}
		if (globalvariables.touchedIcon_Drive)
		{
			// A 200 by 60 rect at (-200, -200) reaches only x 0 and y -140, so it stays hidden.
			windowRect5 = new Rect(-200f, -200f, 200f, 60f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.Drive_icon_facing)
		{
			windowRect5 = new Rect(-200f, -200f, 200f, 60f);
		}
		else
		{
			windowRect5 = new Rect(-200f, -200f, 200f, 60f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		// Keeps window 20 above the others, so the ID must match the one in OnGUI.
		GUI.BringWindowToFront(20);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "3.5 Hard Disk Drive", rolloverTxtStyle);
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

	public On_MouseOver_DenseDrive()
	{
	}
}
