/*
 * Shows an "ENC Cable Holder" tooltip window near the cursor while it is over this object's
 * collider, gated by the PS flags in globalvariables. Update stores the cursor, the mouse
 * callbacks pick a visible or a parked rect, and OnGUI draws that rect on every GUI pass as window
 * 19.
 */
using System;
using UnityEngine;

[Serializable]
public class On_MouseOver_DensePS : MonoBehaviour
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
		windowRect5 = GUI.Window(19, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.PS_icon_facing)
		{
			// A cursor at (500, 300) gives a 200 by 25 rect at (555, 450).
			windowRect5 = new Rect(mousePosition.x + 55f, mousePosition.y + 150f, 200f, 25f);
		}
		// This test is evaluated last, so a touched icon hides the tooltip even while the icon is
		// facing.
		if (globalvariables.touchedIcon_PS)
		{
			windowRect5 = new Rect(-200f, -200f, 200f, 60f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.PS_icon_facing)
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
		GUI.BringWindowToFront(19);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		// The label gets a transparent background, and the alpha is raised to 1 again right after
		// it.
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "ENC Cable Holder", rolloverTxtStyle);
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

	public On_MouseOver_DensePS()
	{
	}
}
