using UnityEngine;

/// <summary>
/// Sits on "standard_tray_box_outside"; SideButton turns it about an axis while its button is panned.
/// </summary>
public class Cubes : MonoBehaviour
{
	public float speed = 100f;

	public void Rotate(Vector3 axis)
	{
		transform.Rotate(axis, speed * Time.deltaTime, Space.World);
	}
}
