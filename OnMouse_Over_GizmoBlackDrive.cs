/*
 * Shows a "Battery" tooltip window up and to the left of the cursor while it hovers this object's
 * collider, driven by the GizmoBlackDrive flags in globalvariables. Update records the cursor, the
 * mouse callbacks set or park the window rect, and OnGUI draws it as window 23 on every GUI pass;
 * the click handler does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouse_Over_GizmoBlackDrive : MonoBehaviour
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
		windowRect5 = GUI.Window(23, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseDown()
	{
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.GizmoBlackDrive_icon_facing)
		{
			// A cursor at (500, 300) gives a 100 by 25 rect at (340, 200).
			windowRect5 = new Rect(mousePosition.x - 160f, mousePosition.y - 100f, 100f, 25f);
		}
		if (globalvariables.touchedIcon_GizmoBlackDrive)
		{
			// This parks the window farther out than Start does: a 100 by 60 rect at (-400, -400)
			// ends at (-300, -340), fully off-screen.
			windowRect5 = new Rect(-400f, -400f, 100f, 60f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.GizmoBlackDrive_icon_facing)
		{
			// Both branches assign the same hidden rect, so the flag does not change the outcome.
			windowRect5 = new Rect(-400f, -400f, 100f, 60f);
		}
		else
		{
			windowRect5 = new Rect(-400f, -400f, 100f, 60f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		GUI.BringWindowToFront(23);
		// The background alpha is 0 while the label is drawn and is set to 1 after it.
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "   Battery", rolloverTxtStyle);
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

	static OnMouse_Over_GizmoBlackDrive()
	{
	}

	public OnMouse_Over_GizmoBlackDrive()
	{
		layerMask_rotate = 1 << 24;
	}
}
