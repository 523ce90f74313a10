/*
 * On each physics step, shows its icon only while target_SF faces the look-at object. When the
 * icon's tagged collider is clicked, it loads the "HighlyAccelaratedFlash" scene.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ScriptIcon_on_HighlyAccelarated : MonoBehaviour
{
	public RaycastHit hit;

	private object layerMask2;

	public GameObject HighlyAccelarated_To_LookAt_object;

	public Renderer HighlyAccelarated_icon;

	public Transform target_SF;

	public virtual void Start()
	{
		// Clearing the flag lets the icon reappear whenever this component starts again.
		globalvariables.touched_HighlyAccelarated = false;
	}

	public virtual void Update()
	{
	}

	public virtual void FixedUpdate()
	{
		if (Time.frameCount % 30 == 0)
		{
			GC.Collect();
		}
		Vector3 direction = (HighlyAccelarated_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		// The icon is visible only within about 11.5 degrees of target_SF's forward (dot above
		// 0.98) and only while it is untouched. Otherwise the mask excludes its layer.
		if (!(Vector3.Dot(target_SF.transform.forward, direction) <= 0.98f))
		{
			if (!globalvariables.touched_HighlyAccelarated)
			{
				layerMask2 = 67108864;
				HighlyAccelarated_icon.enabled = true;
				globalvariables.HighlyAccelarated_facing = true;
			}
		}
		else
		{
			layerMask2 = -67108865;
			HighlyAccelarated_icon.enabled = false;
			globalvariables.HighlyAccelarated_facing = false;
		}
		if (!Input.GetMouseButton(0))
		{
			return;
		}
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// The ray reaches 100 units and uses layerMask2, a single-bit mask or its complement.
		if (!Physics.Raycast(ray, out hit, 100f, RuntimeServices.UnboxInt32(layerMask2)))
		{
			return;
		}
		if (!(((Component)hit.collider).gameObject.tag == "HighlyAccelFlash_tag"))
		{
			return;
		}
		globalvariables.touched_HighlyAccelarated = true;
		layerMask2 = -67108865;
		if (globalvariables.touched_HighlyAccelarated)
		{
			Application.LoadLevel("HighlyAccelaratedFlash");
		}
	}

	public virtual void Main()
	{
	}
}
