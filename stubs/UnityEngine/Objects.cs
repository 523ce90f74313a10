// Stand-in for Unity's object model: Object, GameObject, Component, Transform, Behaviour and
// MonoBehaviour, with the scene they live in. The player loop (Player.cs) drives them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name { get { return objectName ?? ""; } set { objectName = value; } }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object ? this == (Object)o : o == null && destroyed; }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		/// <summary>
		/// Marks the object destroyed at once; Unity delays destruction until after the current
		/// Update loop, so here == null turns true sooner.
		/// </summary>
		public static void Destroy(Object obj) { if (!ReferenceEquals(obj, null)) obj.OnDestroyed(); }

		internal virtual void OnDestroyed() { destroyed = true; }
	}

	public enum Space { World, Self }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool activeSelfValue = true;
		public string tag = "Untagged";
		public int layer;

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			Scene.objects.Add(this);
			AddComponent(typeof(Transform));
			foreach (Type t in components) AddComponent(t);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		/// <summary>Unity 4's active: get or set the object's own active state.</summary>
		public bool active { get { return activeSelfValue; } set { activeSelfValue = value; } }
		internal bool activeInHierarchy
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
					if (!t.gameObject.activeSelfValue) return false;
				return !destroyed;
			}
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			Serialized(c);
			c.gameObjectValue = this;
			c.name = name;
			components.Add(c);
			if (activeInHierarchy) Scene.Awake(c);
			return c;
		}
		/// <summary>As the inspector's data does: a public string, GUIStyle, GUIContent or array
		/// field that the script leaves null is never null.</summary>
		static void Serialized(object c)
		{
			foreach (System.Reflection.FieldInfo f in c.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
			{
				if (f.GetValue(c) != null || f.IsInitOnly || !f.IsPublic || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
				Type t = f.FieldType;
				if (t == typeof(string)) f.SetValue(c, "");
				else if (t == typeof(GUIStyle) || t == typeof(GUIContent)) f.SetValue(c, Activator.CreateInstance(t));
				else if (t.IsArray) f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
			}
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(string type)
		{
			foreach (Component c in components)
				if (!c.destroyed && c.GetType().Name == type) return c;
			return null;
		}

		/// <summary>By name, or by a path of names from a root object ("DF850SF/Cube").</summary>
		public static GameObject Find(string name)
		{
			string[] path = name.TrimStart('/').Split('/');
			foreach (GameObject g in Scene.objects)
			{
				if (g.destroyed || !g.activeInHierarchy || g.name != path[path.Length - 1]) continue;
				Transform t = g.transform.parent;
				int i = path.Length - 2;
				for (; i >= 0 && t != null && t.name == path[i]; i--) t = t.parent;
				if (i < 0 && (path.Length == 1 || t == null)) return g;
			}
			return null;
		}

		/// <summary>
		/// Only this object's own components are marked; Unity also destroys the child objects
		/// under its transform.
		/// </summary>
		internal override void OnDestroyed()
		{
			base.OnDestroyed();
			foreach (Component c in components) c.destroyed = true;
			Scene.objects.Remove(this);
		}
	}

	public class Component : Object
	{
		internal GameObject gameObjectValue;
		public GameObject gameObject { get { return gameObjectValue; } }
		public Transform transform { get { return gameObjectValue.transform; } }
		public Renderer renderer { get { return gameObjectValue.renderer; } }
		public Collider collider { get { return gameObjectValue.collider; } }
		public Camera camera { get { return gameObjectValue.camera; } }
		public Rigidbody rigidbody { get { return gameObjectValue.rigidbody; } }
		public Animation animation { get { return gameObjectValue.animation; } }
		public GUITexture guiTexture { get { return gameObjectValue.guiTexture; } }
		public string tag { get { return gameObjectValue.tag; } set { gameObjectValue.tag = value; } }
		public override string name { get { return gameObjectValue != null ? gameObjectValue.name : base.name; } set { if (gameObjectValue != null) gameObjectValue.name = value; else base.name = value; } }
		public Component GetComponent(Type type) { return gameObjectValue.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObjectValue.GetComponent<T>(); }
		public Component GetComponent(string type) { return gameObjectValue.GetComponent(type); }

		internal override void OnDestroyed()
		{
			// Destroying a Transform here destroys its whole GameObject, where Unity refuses and
			// logs an error asking to destroy the game object instead.
			if (this is Transform) { Destroy(gameObjectValue); return; }
			base.OnDestroyed();
			gameObjectValue.components.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		bool enabledValue = true;
		/// <summary>
		/// Only stores the flag; Unity also calls OnEnable or OnDisable when it changes.
		/// </summary>
		public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
	}

	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal bool done;
	}
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal int guiDepth;

		public Coroutine StartCoroutine(IEnumerator routine) { return Scene.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
		public static void print(object message) { Debug.Log(message); }
	}
}
