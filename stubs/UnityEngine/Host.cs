// Stand-in for Unity's host-facing statics: Time, Screen, Input (with touches and keys),
// Application, Resources and Debug. Their values are put by the player loop (Player.cs).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 1280;
		public static int height { get; internal set; } = 768;
		public static bool showCursor = true;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public float deltaTime;
		public TouchPhase phase;
	}

	public enum KeyCode { Q = 113 }

	public static class Input
	{
		internal static Vector3 mouse, lastMouse;
		internal static readonly bool[] buttons = new bool[3], lastButtons = new bool[3];
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static Touch[] touchList = new Touch[0];

		/// <summary>In pixels, from the bottom-left corner of the screen.</summary>
		public static Vector3 mousePosition { get { return mouse; } }
		public static bool GetMouseButton(int button) { return buttons[button]; }
		public static bool GetMouseButtonDown(int button) { return buttons[button] && !lastButtons[button]; }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }

		/// <summary>"Mouse X"/"Mouse Y": the pointer's movement since the last frame, times 0.1.</summary>
		public static float GetAxis(string axisName)
		{
			switch (axisName)
			{
				case "Mouse X": return (mouse.x - lastMouse.x) * 0.1f;
				case "Mouse Y": return (mouse.y - lastMouse.y) * 0.1f;
				default: throw new ArgumentException("Input Axis " + axisName + " is not setup.");
			}
		}

		public static Touch[] touches { get { return (Touch[])touchList.Clone(); } }
		public static int touchCount { get { return touchList.Length; } }
		public static Touch GetTouch(int index) { return touchList[index]; }
	}

	public static class Application
	{
		/// <summary>Applied at the end of the frame by the player loop.</summary>
		public static void LoadLevel(string name) { Scene.requestedLevel = name; }
		public static void LoadLevel(int index) { Scene.requestedLevel = index.ToString(); }
		public static void Quit() { Scene.Event("Quit"); Scene.quit = true; }
		/// <summary>Recorded, never opened.</summary>
		public static void OpenURL(string url) { Scene.urls.Add(url); Scene.Event("OpenURL " + url); }
	}

	/// <summary>No assets ship: each load is a blank placeholder of the asked type, named after the path.</summary>
	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o = (Object)Activator.CreateInstance(systemTypeInstance);
			o.name = path;
			return o;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Scene.log.Add(message == null ? "Null" : message.ToString()); }
		public static void LogError(object message) { Scene.Event("error: " + message); Log(message); Scene.errors.Add(message + ""); }
	}
}
