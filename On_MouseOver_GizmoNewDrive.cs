/*
 * Shows a "2.5 Hard Drive" tooltip window to the left of the cursor while it hovers this object's
 * collider, gated by the GizmoNewDrive flags in globalvariables. Update caches the cursor, the
 * mouse callbacks place or park the window rect, and OnGUI draws it on every GUI pass as window
 * 25.
 */
using System;
using UnityEngine;

[Serializable]
public class On_MouseOver_GizmoNewDrive : MonoBehaviour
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
		windowRect5 = GUI.Window(25, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.GizmoNewDrive_icon_facing)
		{
			// A cursor at (500, 300) gives a 125 by 25 rect at (335, 400).
			windowRect5 = new Rect(mousePosition.x - 165f, mousePosition.y + 100f, 125f, 25f);
		}
		if (globalvariables.touchedIcon_GizmoNewDrive)
		{
			// The parked 120 by 60 rect ends at (-80, -140), fully off-screen.
			windowRect5 = new Rect(-200f, -200f, 120f, 60f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.GizmoNewDrive_icon_facing)
		{
			windowRect5 = new Rect(-200f, -200f, 120f, 60f);
		}
		else
		{
			windowRect5 = new Rect(-200f, -200f, 120f, 60f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		GUI.BringWindowToFront(25);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		// The 300 by 180 label area is larger than the 125 by 25 window, and the window clips
		// whatever falls outside it.
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "2.5 Hard Drive", rolloverTxtStyle);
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

	public On_MouseOver_GizmoNewDrive()
	{
	}
}
