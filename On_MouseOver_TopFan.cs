/*
 * Shows a short "Fan" tooltip window beside the cursor while it hovers this object's collider,
 * driven by the TopFan flags in globalvariables. Update caches the cursor, the mouse callbacks set
 * or park the window rect, and OnGUI draws it on each GUI pass as window 63.
 */
using System;
using UnityEngine;

[Serializable]
public class On_MouseOver_TopFan : MonoBehaviour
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
		windowRect5 = GUI.Window(63, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.TopFan_facing)
		{
			// A cursor at (500, 300) gives a 60 by 25 rect at (625, 150); the narrow width suits
			// the short text.
			windowRect5 = new Rect(mousePosition.x + 125f, mousePosition.y - 150f, 60f, 25f);
		}
		if (globalvariables.touchedIcon_TopFan)
		{
			// This is checked after the facing test, so a touched icon hides the tooltip even
			// while the icon is facing.
			windowRect5 = new Rect(-200f, -200f, 0f, 0f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.TopFan_facing)
		{
			// Exit parks a 200 by 90 rect while touch parks a zero-size one, and both lie
			// off-screen.
			windowRect5 = new Rect(-200f, -200f, 200f, 90f);
		}
		else
		{
			windowRect5 = new Rect(-200f, -200f, 200f, 90f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		GUI.BringWindowToFront(63);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		// Two leading spaces indent the text inside the window.
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "  Fan", rolloverTxtStyle);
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

	static On_MouseOver_TopFan()
	{
	}

	public On_MouseOver_TopFan()
	{
		layerMask_rotate = 1 << 30;
	}
}
