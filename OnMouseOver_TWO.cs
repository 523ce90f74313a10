/*
 * Displays a "Fibre Channel" tooltip window next to the cursor while it is over this object's
 * collider, as long as globalvariables marks the icon as facing and not touched. The cursor
 * position comes from Update, the rect is chosen in the mouse callbacks, and OnGUI renders it on
 * each pass as window 12.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouseOver_TWO : MonoBehaviour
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
		windowRect5 = GUI.Window(12, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.two_icon_facing)
		{
			// A cursor at (500, 300) gives a 130 by 25 rect at (360, 75).
			windowRect5 = new Rect(mousePosition.x - 140f, mousePosition.y - 225f, 130f, 25f);
		}
		if (globalvariables.touchedIcon_TWO)
		{
			windowRect5 = new Rect(-200f, -200f, 150f, 60f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.two_icon_facing)
		{
			windowRect5 = new Rect(-200f, -200f, 150f, 60f);
		}
		else
		{
			windowRect5 = new Rect(-200f, -200f, 150f, 60f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		// Raises this window above other GUI.Window windows, so the ID must equal the one used in
		// OnGUI.
		GUI.BringWindowToFront(12);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		// Alpha 0 makes the background transparent while the label is drawn, and the int converts
		// to float.
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "  Fibre Channel", rolloverTxtStyle);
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

	public OnMouseOver_TWO()
	{
	}
}
