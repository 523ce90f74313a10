// Stand-in for TouchScript's gestures, as SideButton uses them: components that watch the pointer
// (the mouse or the first touch) over their object's collider in the player loop and report
// through StateChanged. A press is recognized when a pointer goes down on the collider; a pan each
// time a pointer that went down there moves.
using System;
using UnityEngine;

namespace TouchScript.Events
{
	public class GestureStateChangeEventArgs : EventArgs
	{
		public TouchScript.Gestures.Gesture.GestureState State { get; private set; }
		public TouchScript.Gestures.Gesture.GestureState PreviousState { get; private set; }
		public GestureStateChangeEventArgs(TouchScript.Gestures.Gesture.GestureState state, TouchScript.Gestures.Gesture.GestureState previousState)
		{
			State = state;
			PreviousState = previousState;
		}
	}
}

namespace TouchScript.Gestures
{
	using TouchScript.Events;

	public abstract class Gesture : MonoBehaviour
	{
		public enum GestureState { Possible, Began, Changed, Ended, Cancelled, Failed, Recognized }

		public event EventHandler<GestureStateChangeEventArgs> StateChanged;
		public GestureState State { get; private set; }
		bool pointerDown, downHere;
		Vector3 lastPointer;

		protected void SetState(GestureState state)
		{
			GestureState previous = State;
			State = state;
			if (StateChanged != null) StateChanged(this, new GestureStateChangeEventArgs(state, previous));
		}

		bool Over(Vector3 pointer)
		{
			RaycastHit hit;
			Camera cam = Camera.main;
			return cam != null && Physics.Raycast(cam.ScreenPointToRay(pointer), out hit) && hit.collider.gameObject == gameObject;
		}

		void Update()
		{
			bool down = Input.touchCount > 0 || Input.GetMouseButton(0);
			Vector3 pointer = Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition;
			if (down && !pointerDown)
			{
				downHere = Over(pointer);
				if (downHere) PointerDown();
			}
			else if (down && downHere && pointer != lastPointer) PointerMoved();
			else if (!down && pointerDown && downHere)
			{
				downHere = false;
				PointerUp();
			}
			pointerDown = down;
			lastPointer = pointer;
		}

		protected virtual void PointerDown() { }
		protected virtual void PointerMoved() { }
		protected virtual void PointerUp() { if (State != GestureState.Possible) SetState(GestureState.Possible); }
	}

	public class PressGesture : Gesture
	{
		protected override void PointerDown() { SetState(GestureState.Recognized); }
	}

	public class PanGesture : Gesture
	{
		protected override void PointerMoved() { SetState(GestureState.Recognized); }
	}
}
