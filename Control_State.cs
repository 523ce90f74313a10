/*
 * Serializable enums naming touch-control states, one of three axes, and whether movement is timed
 * or speed-based.
 */
using System;
using UnityEngine;

[Serializable]
public enum ControlState {
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers
}

[Serializable]
public enum ConstraintAxis {
	X,
	Y,
	Z
}

[Serializable]
public enum MoveType {
	Time,
	Speed
}
