/*
 * Each frame, casts a ray of up to 100 units from the main camera through every touch. When a
 * touch in its Began or Moved phase hits a collider tagged DF-controller, this component's
 * transform moves under that touch, whichever tagged object was hit.
 */
using System;
using UnityEngine;

[Serializable]
public class TouchDrag : MonoBehaviour
{
	public float speed;

	public TouchDrag()
	{
		speed = 1f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		int num = 0;
		Touch[] touches = Input.touches;
		// When several touches hit in one frame, the last in the array sets the final position.
		for (int length = touches.Length; num < length; num++)
		{
			Ray ray = Camera.main.ScreenPointToRay(touches[num].position);
			RaycastHit hitInfo = default(RaycastHit);
			if (Physics.Raycast(ray, out hitInfo, 100f))
			{
				if (hitInfo.collider.gameObject.tag == "DF-controller")
				{
					if (touches[num].phase == TouchPhase.Began || touches[num].phase == TouchPhase.Moved)
					{
						// The object's current distance from the camera is used for the conversion.
						transform.position = Camera.main.ScreenToWorldPoint(new Vector3(touches[num].position.x, touches[num].position.y, Camera.main.WorldToScreenPoint(transform.position).z));
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
