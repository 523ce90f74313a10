/*
 * While the left mouse button is held, a ray from the main camera that hits an opaque_button
 * object clears globalvariables.editing, but only while ComboBox_storage.guiDepth is 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Touch_BG_button : MonoBehaviour
{
	public RaycastHit hit_click;

	private int layerMask_click;

	[NonSerialized]
	public static int guiDepth;

	public Touch_BG_button()
	{
		// 1048576 is 1 << 20, so the raycast only hits colliders on layer 20.
		layerMask_click = 1048576;
	}

	static Touch_BG_button()
	{
	}

	public virtual void OnGUI()
	{
		// The static value is applied before being set to 1, so only the first OnGUI call uses
		// depth 0.
		GUI.depth = guiDepth;
		guiDepth = 1;
		ComboBox_storage.guiDepth = 0;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit_click, 100f, layerMask_click))
			{
				if (hit_click.collider.gameObject.tag == "opaque_button")
				{
					if (ComboBox_storage.guiDepth == 0)
					{
						globalvariables.editing = false;
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
