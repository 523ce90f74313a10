/*
 * Shows a "Power Supply" tooltip window to the left of the cursor while it hovers this object's
 * collider, driven by the BackDrive flags in globalvariables. Update caches the cursor.
 * OnMouseOver positions or parks the window rect, OnMouseExit parks it, and OnGUI draws it as
 * window 27 on each GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class On_MouseOver_GizmoBackDrive : MonoBehaviour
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
		// GUI.Window is called on every pass even when the window is hidden, so only the rect
		// position decides whether it shows.
		windowRect5 = GUI.Window(27, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.BackDrive_icon_facing)
		{
			// A cursor at (500, 300) gives a 130 by 25 rect at (350, 400).
			windowRect5 = new Rect(mousePosition.x - 150f, mousePosition.y + 100f, 130f, 25f);
		}
		if (globalvariables.touchedIcon_BackDrive)
		{
			windowRect5 = new Rect(-200f, -200f, 200f, 60f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.BackDrive_icon_facing)
		{
			// Both branches are identical, so leaving the collider always hides the tooltip.
			windowRect5 = new Rect(-200f, -200f, 200f, 60f);
		}
		else
		{
			windowRect5 = new Rect(-200f, -200f, 200f, 60f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		GUI.BringWindowToFront(27);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "Power Supply ", rolloverTxtStyle);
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

	public On_MouseOver_GizmoBackDrive()
	{
	}
}
