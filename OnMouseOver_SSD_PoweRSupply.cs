/*
 * Shows a one-line "Power Supplies" tooltip window beside the cursor while it hovers this object's
 * collider. Update caches the cursor. OnMouseOver moves the window rect on-screen or parks it,
 * OnMouseExit parks it, and OnGUI draws whatever rect is current on each GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouseOver_SSD_PoweRSupply : MonoBehaviour
{
	public Rect windowRect5;
	public Transform target_position;
	public GUIStyle rolloverTxtStyle;
	public Vector3 mousePosition;

	public virtual void Start()
	{
		// A zero-size rect at (-200, -200) lies off-screen, so the window stays hidden until the
		// first hover.
		windowRect5 = new Rect(-200f, -200f, 0f, 0f);
	}

	public virtual void Update()
	{
		mousePosition = Input.mousePosition;
	}

	public virtual void OnGUI()
	{
		GUI.color = Color.red;
		// ID 55 must match the ID passed to BringWindowToFront in DoMyWindow5.
		windowRect5 = GUI.Window(55, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.SSD_PowerSupply_icon_facing)
		{
			// A cursor at (500, 300) gives a 180 by 25 rect at (600, 400).
			windowRect5 = new Rect(mousePosition.x + 100f, mousePosition.y + 100f, 180f, 25f);
		}
		// This check runs after the facing test, so a touched icon hides the tooltip even when the
		// icon is facing.
		if (globalvariables.touchedIcon_SSD_PowerSupply)
		{
			windowRect5 = new Rect(-200f, -200f, 0f, 0f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.SSD_PowerSupply_icon_facing)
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
		GUI.BringWindowToFront(55);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "Power Supplies", rolloverTxtStyle);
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

	public OnMouseOver_SSD_PoweRSupply()
	{
	}
}
