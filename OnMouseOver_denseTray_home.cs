/*
 * Shows a "High Density Drive Tray" tooltip window offset from the cursor while it hovers this
 * object's collider, driven by the denseTray flags in globalvariables. Update caches the cursor,
 * the mouse callbacks set the window rect, and OnGUI draws it on each GUI pass as window 60.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouseOver_denseTray_home : MonoBehaviour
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
		windowRect5 = GUI.Window(60, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.denseTray_facing)
		{
			// A cursor at (500, 300) gives a 180 by 25 rect at (515, 390); Input.mousePosition
			// counts y from the screen bottom, while GUI rects count from the top.
			windowRect5 = new Rect(mousePosition.x + 15f, mousePosition.y + 90f, 180f, 25f);
		}
		// This runs after the facing test, so the touched flag wins when both flags are true.
		if (globalvariables.touched_denseTray)
		{
			windowRect5 = new Rect(-200f, -200f, 0f, 0f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.denseTray_facing)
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
		GUI.BringWindowToFront(60);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), " High Density Drive Tray", rolloverTxtStyle);
		// Sets alpha to 1, fully opaque, rather than back to whatever alpha was in place before
		// the label.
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

	public OnMouseOver_denseTray_home()
	{
	}
}
