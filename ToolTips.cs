/*
 * Shows toolTipText beside the mouse while the pointer is over this object's collider.
 * OnMouseEnter copies the text into currentToolTipText, OnMouseExit clears it, and OnGUI draws
 * only while it is non-empty.
 */
using System;
using UnityEngine;

[Serializable]
public class ToolTips : MonoBehaviour
{
	public string toolTipText;

	private string currentToolTipText;

	private GUIStyle guiStyleFore;

	private GUIStyle guiStyleBack;

	public ToolTips()
	{
		toolTipText = string.Empty;
		currentToolTipText = string.Empty;
	}

	public virtual void Start()
	{
		guiStyleFore = new GUIStyle();
		guiStyleFore.normal.textColor = Color.black;
		guiStyleFore.fontSize = 20;
		guiStyleBack = new GUIStyle();
		guiStyleBack.normal.textColor = Color.grey;
		guiStyleBack.fontSize = 20;
	}

	public virtual void OnMouseEnter()
	{
		currentToolTipText = toolTipText;
	}

	public virtual void OnMouseExit()
	{
		currentToolTipText = string.Empty;
	}

	public virtual void OnGUI()
	{
		if (currentToolTipText != string.Empty)
		{
			float x = Event.current.mousePosition.x;
			float y = Event.current.mousePosition.y;
			// Both labels share one rect, so the black text is drawn over the grey. In GUI
			// coordinates y grows downward, so the text sits 40 px right of and 55 px above the
			// cursor.
			GUI.Label(new Rect(x + 40, y - 55, 500, 100), currentToolTipText, guiStyleBack);
			GUI.Label(new Rect(x + 40, y - 55, 500, 100), currentToolTipText, guiStyleFore);
		}
	}

	public virtual void Main()
	{
	}
}
