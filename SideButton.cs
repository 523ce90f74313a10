/*
 * Hooks this object's press and pan gestures when they are present. When a pan is recognized, it
 * looks up the tray object by name and calls Rotate on its Cubes component with this button's up
 * direction.
 */
using UnityEngine;
using TouchScript.Events;

public class SideButton : MonoBehaviour
{
	private float startY;
	public Transform referenceCamera;

	private float sensitivityX = 4f;
	private float sensitivityY = 4f;

	private float speed = 2f;

	void Start()
	{
		// 게임 시작하기전에 갖고있는 Y 위치를 저장한다.
		startY = transform.localPosition.y;

		// Each handler is attached only if that gesture component sits on the same object, so a
		// button with only one gesture works.
		if (GetComponent<TouchScript.Gestures.PressGesture> () != null) {
			GetComponent<TouchScript.Gestures.PressGesture> ().StateChanged += onPress;
		}

		if (GetComponent<TouchScript.Gestures.PanGesture> () != null) {
			GetComponent<TouchScript.Gestures.PanGesture> ().StateChanged += onDrag;
		}
	}

	void onPress(object sender, GestureStateChangeEventArgs gestureStateChangeEventArgs) {
		if (gestureStateChangeEventArgs.State == TouchScript.Gestures.Gesture.GestureState.Recognized) {
		}
	}

	void onDrag (object sender, GestureStateChangeEventArgs gestureStateChangeEventArgs) {
		if (gestureStateChangeEventArgs.State == TouchScript.Gestures.Gesture.GestureState.Recognized) {
			// The lookup runs on every recognition, so an object with exactly this name must exist
			// in the scene.
			Cubes cubeRot = GameObject.Find ("standard_tray_box_outside").GetComponent<Cubes>();
			// transform.up is this button's up axis in world space.
			cubeRot.Rotate(transform.up);
		}
	}
}
