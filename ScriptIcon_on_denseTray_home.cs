/*
 * Shows a tray icon only while target_SF looks almost straight at the tray target, and loads the
 * HighDensityDriveTray scene when a held mouse ray hits a DenseTray_tag collider. The touched and
 * facing flags are shared with other code through globalvariables.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ScriptIcon_on_denseTray_home : MonoBehaviour
{
	public RaycastHit hit;
	private object layerMask3;
	public GameObject denseTray_To_LookAt_object;
	public Renderer denseTray_icon;
	public Transform target_SF;
	
	public virtual void Start()
	{
		globalvariables.touched_denseTray = false;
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
		Vector3 directionToTray = (denseTray_To_LookAt_object.transform.position - target_SF.transform.position).normalized;
		// A dot product above 0.98 means the forward axis is within about 11.5 degrees of the
		// target. -134217729 is the bitwise complement of 134217728, so the ray then skips that
		// one layer.
		if (!(Vector3.Dot(target_SF.transform.forward, directionToTray) <= 0.98f))
		{
			if (!globalvariables.touched_denseTray)
			{
				layerMask3 = 134217728;
				denseTray_icon.enabled = true;
				globalvariables.denseTray_facing = true;
			}
		}
		else
		{
			layerMask3 = -134217729;
			denseTray_icon.enabled = false;
			globalvariables.denseTray_facing = false;
		}
		if (Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit, 100f, RuntimeServices.UnboxInt32(layerMask3)))
			{
				if (hit.collider.gameObject.tag == "DenseTray_tag")
				{
					globalvariables.touched_denseTray = true;
					layerMask3 = -134217729;
					if (globalvariables.touched_denseTray)
					{
						Application.LoadLevel("HighDensityDriveTray");
					}
				}
			}
		}
	}
}
