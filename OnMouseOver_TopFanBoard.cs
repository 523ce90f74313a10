/*
 * Displays a four-line tooltip window, with a cache blade heading and three indented items, near
 * the cursor while it hovers this object's collider. Update stores the cursor. OnMouseOver places
 * or parks the rect using two globalvariables flags, OnMouseExit parks it, and OnGUI draws it as
 * window 6.
 */
using System;
using UnityEngine;

[Serializable]
public class OnMouseOver_TopFanBoard : MonoBehaviour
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
		// GUI.color is global GUI state, so red tints the window and the labels drawn after it in
		// this pass.
		GUI.color = Color.red;
		windowRect5 = GUI.Window(6, windowRect5, DoMyWindow5, string.Empty);
	}

	public virtual void OnMouseOver()
	{
		if (globalvariables.TopFanBoard_icon_facing)
		{
			// The last label starts at y 50, inside this 75-pixel height, and a cursor at (500,
			// 300) puts the rect at (180, 80).
			windowRect5 = new Rect(mousePosition.x - 320f, mousePosition.y - 220f, 200f, 75f);
		}
		if (globalvariables.touchedIcon_TopFanBoard)
		{
			windowRect5 = new Rect(-200f, -200f, 0f, 0f);
		}
	}

	public virtual void OnMouseExit()
	{
		if (!globalvariables.TopFanBoard_icon_facing)
		{
			// A 200 by 90 rect at (-200, -200) ends exactly at x 0, so none of it is on-screen.
			windowRect5 = new Rect(-200f, -200f, 200f, 90f);
		}
		else
		{
			windowRect5 = new Rect(-200f, -200f, 200f, 90f);
		}
	}

	public virtual void DoMyWindow5(int windowID)
	{
		GUI.BringWindowToFront(6);
		int hiddenAlpha = 0;
		Color hiddenColor = GUI.backgroundColor;
		float hiddenValue;
		hiddenColor.a = hiddenValue = hiddenAlpha;
		Color appliedHidden;
		GUI.backgroundColor = appliedHidden = hiddenColor;
		GUI.Label(new Rect(5f, 1f, 300f, 180f), "\tCache Blade ", rolloverTxtStyle);
		// The labels step down 19 pixels and then 15, and each text begins with a tab.
		GUI.Label(new Rect(5f, 20f, 300f, 180f), "\t- Cache Battery ", rolloverTxtStyle);
		GUI.Label(new Rect(5f, 35f, 300f, 180f), "\t- Cache Flash Backup", rolloverTxtStyle);
		GUI.Label(new Rect(5f, 50f, 300f, 180f), "\t- Fan", rolloverTxtStyle);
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

	static OnMouseOver_TopFanBoard()
	{
	}

	public OnMouseOver_TopFanBoard()
	{
		layerMask_rotate = 1073741824;
	}
}
