// Stand-in for Unity's player internals: the scene's objects, messages found by name,
// coroutines, and what a frame hands to the host (level requests, URLs, quit, the log).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Scene
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string requestedLevel;
		internal static bool quit;
		internal static readonly List<string> urls = new List<string>();
		internal static readonly List<string> log = new List<string>();
		internal static readonly List<string> errors = new List<string>();
		internal static Action<string> onEvent;

		internal static void Event(string what) { if (onEvent != null) onEvent(what); }

		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

		/// <summary>A method of that name with no parameters, any access level, on the type or a base below MonoBehaviour.</summary>
		internal static MethodInfo FindMessage(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (messages.TryGetValue(key, out m)) return m;
			for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo c in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (c.Name == name && c.GetParameters().Length == 0) { m = c; break; }
			messages[key] = m;
			return m;
		}

		/// <summary>Calls the message; an exception is logged, as Unity does, and play goes on.
		/// A message that returns IEnumerator runs as a coroutine.</summary>
		internal static void Send(MonoBehaviour b, string name)
		{
			MethodInfo m = FindMessage(b.GetType(), name);
			if (m == null) return;
			try
			{
				object r = m.Invoke(b, null);
				if (r is IEnumerator) StartCoroutine(b, (IEnumerator)r);
			}
			catch (TargetInvocationException e) { LogException(e.InnerException); }
		}

		internal static void LogException(Exception e) { Debug.LogError(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace); }

		internal static void Awake(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null) Send(b, "Awake");
		}

		/// <summary>The enabled behaviours of active objects, in scene order.</summary>
		internal static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in objects.ToArray())
				if (!g.destroyed && g.activeInHierarchy)
					foreach (Component c in g.components.ToArray())
						if (c is MonoBehaviour && !c.destroyed && ((MonoBehaviour)c).enabled) list.Add((MonoBehaviour)c);
			return list;
		}

		// --- coroutines ---
		class Routine
		{
			public MonoBehaviour owner;
			public readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
			public Coroutine handle = new Coroutine();
			public double waitUntil;
			public Coroutine waitFor;
			public int frame;
		}
		static readonly List<Routine> routines = new List<Routine>();

		/// <summary>Runs at once up to the first yield.</summary>
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator e)
		{
			Routine r = new Routine { owner = owner };
			if (e == null) { r.handle.done = true; return r.handle; }
			r.stack.Push(e);
			Advance(r);
			if (!r.handle.done) routines.Add(r);
			return r.handle;
		}

		static void Advance(Routine r)
		{
			r.frame = Time.frameCount;
			while (r.stack.Count > 0)
			{
				IEnumerator top = r.stack.Peek();
				bool moved;
				try { moved = top.MoveNext(); }
				catch (Exception e) { LogException(e); r.stack.Clear(); break; }
				if (!moved) { r.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator) { r.stack.Push((IEnumerator)y); continue; }
				WaitForSeconds w = y as WaitForSeconds;
				r.waitUntil = w != null ? StandIn.Player.Now + w.seconds - 1e-6 : 0;
				r.waitFor = y as Coroutine;
				return;
			}
			r.handle.done = true;
		}

		/// <summary>Resumes each coroutine whose wait is over; a coroutine yielded this frame waits for the next.</summary>
		internal static void RunCoroutines()
		{
			foreach (Routine r in routines.ToArray())
			{
				if (r.handle.done || r.frame == Time.frameCount) continue;
				if (r.owner.destroyed || r.owner.gameObject == null || r.owner.gameObject.destroyed) { r.handle.done = true; continue; }
				if (r.waitFor != null && !r.waitFor.done) continue;
				if (StandIn.Player.Now < r.waitUntil) continue;
				Advance(r);
			}
			routines.RemoveAll(r => r.handle.done);
		}

		internal static void Clear()
		{
			foreach (GameObject g in objects.ToArray()) Object.Destroy(g);
			objects.Clear();
			routines.Clear();
		}
	}
}
