/*
 * Shows a "Motherboard" tooltip window up and to the left of the cursor while it hovers this
 * object's collider, driven by the TopMB flags in globalvariables. Update caches the cursor.
 * OnMouseOver places or parks the window rect, OnMouseExit parks it, and OnGUI draws it on each
 * GUI pass as window 26.
 */
using System;
using UnityEngine;

[Serializable]
public class On_MouseOver_GizmoTopMB : MonoBehaviour
{
	public Rect windowRect5;
	public Transform target_position;
	public GUIStyle rolloverTxtStyle;
	[NonSerialized]
	public static bool urIN;
	public Vector3 mousePosition;
	public RaycastHit hit_rotate;
	private int layerMask_rotate;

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
		// The ID 26 is shared with the BringWindowToFront call in DoMyWindow5.
		windowRect5 = GUI.Window(26, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.TopMB_icon_facing)
		{
			// A cursor at (500, 300) gives a 120 by 25 rect at (325, 175).
			windowRect5 = new Rect(mousePosition.x - 175f, mousePosition.y - 125f, 120f, 25f);
		}
		if (globalvariables.touchedIcon_TopMB)
		{
			// A touched icon parks a 120 by 80 rect and exit parks a 120 by 60 one; both sit
			// wholly off-screen at (-200, -200).
			windowRect5 = new Rect(-200f, -200f, 120f, 80f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.TopMB_icon_facing)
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
		GUI.BringWindowToFront(26);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		// The background is transparent for the label, and the alpha is set to 1 after it.
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "Motherboard ", rolloverTxtStyle);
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

	static On_MouseOver_GizmoTopMB()
	{
	}

	public On_MouseOver_GizmoTopMB()
	{
		layerMask_rotate = 1 << 14;
	}
}
