/*
 * Tilts the object about its own forward axis while Q is held and tilts it back when Q is
 * released. totalRot tracks the tilt in radians, kept between 0 and PI.
 */
using UnityEngine;

public class leaning : MonoBehaviour {
	public float num;

	public float totalRot = 0;
	public float speed = 1.5f;

	void Start () {
	
	}
	
	void Update () {
		if (Input.GetKey (KeyCode.Q)) {
			float rotateBy = 180 * Time.deltaTime;
			float prevRot = totalRot;
			// At 60 fps, rotateBy is 3 degrees, or about 0.052 radians, so a full PI tilt takes
			// one second.
			totalRot = totalRot + rotateBy*Mathf.PI / 180;
			print ("rotateBy =" + rotateBy);
			if (prevRot < Mathf.PI) {
				// Only the remainder up to PI is applied. For example, with prevRot 3.10 and
				// totalRot 3.15, the step is about 0.042.
				transform.RotateAround (transform.forward, Mathf.Min (totalRot, Mathf.PI) - prevRot);
			}
			totalRot = Mathf.Min (totalRot, Mathf.PI);
		} else {
			float rotateBy = -180 * Time.deltaTime;
			float prevRot = totalRot;
			totalRot = totalRot + rotateBy*Mathf.PI / 180;
			if (prevRot > 0) {
				transform.RotateAround (transform.forward, Mathf.Max (totalRot, 0) - prevRot);
			}
			totalRot = Mathf.Max (totalRot, 0);
		}
	}
}
