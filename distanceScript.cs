/*
 * Hides box1's renderer when a single touch begins over an object on box1's layer. Main restores
 * box1 and hides box2.
 */
using System;
using UnityEngine;

[Serializable]
public class distanceScript : MonoBehaviour
{
    public Transform box1;
    public Transform box2;
    public Renderer box1renderer;
    public Renderer box2renderer;
    public RaycastHit hit_box1;
    public RaycastHit hit_box2;
    public int layerMask_box1 = 32768;
    public int layerMask_box2 = 65536;

    // Use this for initialization
    public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		if (Input.touchCount > 0)
{
			Touch touch = Input.touches[0];
			Ray ray_touch = Camera.main.ScreenPointToRay(touch.position);
			// The ray from the first touch is cast 100 units, filtered by layerMask_box1. A hit
			// counts only for a lone touch in its Began phase.
			if (Physics.Raycast(ray_touch,out hit_box1,100,layerMask_box1)&&Input.touchCount == 1 && touch.phase == TouchPhase.Began)
			{
				box1renderer.enabled=false;
			}

        }
    }

    public virtual void Main()
    {
        box1renderer.enabled = true;
        box2renderer.enabled = false;
    }
}
