// Stand-in for the Unity player's loop: the host's side of the engine. The start (player/) and the
// tests put the input, step frames and read what was drawn, asked for and logged.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace StandIn
{
	public static class Player
	{
		internal static double Now;
		static GameObject mouseOver;

		/// <summary>Each level request, URL, quit and logged error, as it happens.</summary>
		public static Action<string> OnEvent { get { return Scene.onEvent; } set { Scene.onEvent = value; } }
		/// <summary>The last frame's drawn controls, back to front.</summary>
		public static IReadOnlyList<DrawnControl> DrawLog { get { return GUI.drawLog; } }
		/// <summary>The last level asked for (by name, or an index as a number), or null.</summary>
		public static string RequestedLevel { get; private set; }
		public static IReadOnlyList<string> OpenedUrls { get { return Scene.urls; } }
		public static bool QuitRequested { get { return Scene.quit; } }
		public static IReadOnlyList<string> Log { get { return Scene.log; } }
		public static IReadOnlyList<string> Errors { get { return Scene.errors; } }

		/// <summary>An empty scene at time 0 with no input; the scripts' statics stay.</summary>
		public static void Reset()
		{
			Scene.Clear();
			Scene.requestedLevel = null;
			Scene.quit = false;
			Scene.urls.Clear();
			Scene.log.Clear();
			Scene.errors.Clear();
			RequestedLevel = null;
			Now = 0;
			Time.time = Time.deltaTime = 0;
			Time.frameCount = 0;
			SetScreen(1280, 768);
			Input.mouse = Input.lastMouse = Vector3.zero;
			Array.Clear(Input.buttons, 0, 3);
			Array.Clear(Input.lastButtons, 0, 3);
			Input.keys.Clear();
			Input.touchList = new Touch[0];
			GUI.Reset();
			mouseOver = null;
		}

		public static void SetScreen(int width, int height) { Screen.width = width; Screen.height = height; }
		/// <summary>Top-left based, as GUI rects are; Input.mousePosition gets it bottom-left based.</summary>
		public static void PointAt(float x, float y) { Input.mouse = new Vector3(x, Screen.height - y, 0); }
		public static void Press(int button = 0) { Input.buttons[button] = true; }
		public static void Release(int button = 0) { Input.buttons[button] = false; }
		public static void Key(KeyCode key, bool down) { if (down) Input.keys.Add(key); else Input.keys.Remove(key); }
		/// <summary>The touches for the next frame only.</summary>
		public static void Touches(params Touch[] touches) { Input.touchList = touches; }

		public static void Step(int frames)
		{
			for (int i = 0; i < frames; i++) Step();
		}

		/// <summary>One frame: Start, FixedUpdate, Update, the mouse messages, coroutines, OnGUI per
		/// event, then a requested level clears the scene.</summary>
		public static void Step()
		{
			Time.frameCount++;
			Now = Time.frameCount * 0.02;
			Time.time = (float)Now;
			Time.deltaTime = 0.02f;
			foreach (MonoBehaviour b in Scene.Behaviours())
				if (!b.started && b.enabled) { b.started = true; Scene.Send(b, "Start"); }
			Send("FixedUpdate");
			foreach (GameObject g in Scene.objects.ToArray())
			{
				Rigidbody r = g.destroyed ? null : g.GetComponent<Rigidbody>();
				if (r != null) r.Step(Time.deltaTime);
			}
			Send("Update");
			MouseMessages();
			Scene.RunCoroutines();
			Gui();
			Input.lastMouse = Input.mouse;
			Array.Copy(Input.buttons, Input.lastButtons, 3);
			Input.touchList = new Touch[0];
			if (Scene.requestedLevel != null)
			{
				RequestedLevel = Scene.requestedLevel;
				Scene.requestedLevel = null;
				Scene.Event("LoadLevel " + RequestedLevel);
				Scene.Clear();
				mouseOver = null;
			}
		}

		static void Send(string message)
		{
			foreach (MonoBehaviour b in Scene.Behaviours())
				if (b.started && b.enabled && !b.destroyed) Scene.Send(b, message);
		}

		static void SendTo(GameObject g, string message)
		{
			if (g == null || !g.activeInHierarchy) return;
			foreach (Component c in g.components.ToArray())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && b.enabled && !b.destroyed) Scene.Send(b, message);
			}
		}

		/// <summary>OnMouseEnter/Over/Exit/Down to the object whose collider is under the mouse.</summary>
		static void MouseMessages()
		{
			Camera cam = Camera.main;
			RaycastHit hit;
			GameObject now = cam != null && Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out hit) ? hit.collider.gameObject : null;
			if (now != mouseOver)
			{
				SendTo(mouseOver, "OnMouseExit");
				mouseOver = now;
				SendTo(now, "OnMouseEnter");
			}
			SendTo(now, "OnMouseOver");
			if (Input.GetMouseButtonDown(0)) SendTo(now, "OnMouseDown");
		}

		/// <summary>The mouse event of the frame, if any, then Repaint; lower GUI.depth on top.</summary>
		static void Gui()
		{
			List<EventType> events = new List<EventType>();
			int b = Array.IndexOf(Input.buttons, true), was = Array.IndexOf(Input.lastButtons, true);
			if (b >= 0 && was < 0) events.Add(EventType.MouseDown);
			else if (b < 0 && was >= 0) events.Add(EventType.MouseUp);
			else if (b >= 0 && Input.mouse != Input.lastMouse) events.Add(EventType.MouseDrag);
			events.Add(EventType.Repaint);
			Vector2 mouse = new Vector2(Input.mouse.x, Screen.height - Input.mouse.y);
			Vector2 delta = new Vector2(Input.mouse.x - Input.lastMouse.x, Input.lastMouse.y - Input.mouse.y);
			foreach (EventType type in events)
			{
				List<MonoBehaviour> scripts = Scene.Behaviours().FindAll(s => s.started && Scene.FindMessage(s.GetType(), "OnGUI") != null);
				// Lower depth first for input, higher depth first (drawn under) for Repaint; ties in scene order.
				int sign = type == EventType.Repaint ? -1 : 1;
				List<MonoBehaviour> ordered = scripts.OrderBy(s => sign * s.guiDepth).ToList();
				GUI.BeginEvent(type, mouse, delta);
				foreach (MonoBehaviour s in ordered)
				{
					if (s.destroyed || !s.enabled) continue;
					GUI.BeginCall(s);
					Scene.Send(s, "OnGUI");
					GUI.EndCall(s);
				}
				GUI.EndEvent();
			}
		}
	}
}
