// Test helper: a fresh scene with the Main Camera, the scripts' statics back at their first values,
// and the few scene objects a job's test builds.
using System;
using System.Reflection;
using StandIn;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Stage
{
	static System.Collections.Generic.Dictionary<FieldInfo, object> firstValues;

	/// <summary>An empty scene holding only the Main Camera (at the origin, looking along +z).</summary>
	public static GameObject New()
	{
		Player.Reset();
		if (firstValues == null)
		{
			firstValues = new System.Collections.Generic.Dictionary<FieldInfo, object>();
			foreach (Type t in typeof(globalvariables).Assembly.GetTypes())
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly && !t.ContainsGenericParameters) firstValues[f] = f.GetValue(null);
		}
		foreach (var first in firstValues)
			first.Key.SetValue(null, first.Value is Array ? ((Array)first.Value).Clone() : first.Value);
		return Camera();
	}

	/// <summary>A new Main Camera (at the origin, looking along +z), in the scene as it is.</summary>
	public static GameObject Camera()
	{
		GameObject cam = new GameObject("Main Camera", typeof(UnityEngine.Camera));
		cam.tag = "MainCamera";
		return cam;
	}

	/// <summary>Adds the scripts, then fills each inspector reference they leave empty as the scene
	/// would: a script of the same object, or the scene's object named after the field (with a renderer).</summary>
	public static void Add(GameObject on, params Type[] scripts)
	{
		foreach (Type t in scripts) on.AddComponent(t);
		foreach (Type t in scripts) Fill(on.GetComponent(t));
	}

	public static void Fill(Component c)
	{
		foreach (FieldInfo f in c.GetType().GetFields())
		{
			Type t = f.FieldType;
			if (f.IsStatic || f.GetValue(c) != null) continue;
			if (typeof(Texture).IsAssignableFrom(t)) f.SetValue(c, new Texture2D { name = f.Name });
			if (typeof(MonoBehaviour).IsAssignableFrom(t)) f.SetValue(c, c.GetComponent(t));
			if (t != typeof(GameObject) && t != typeof(Transform) && t != typeof(Renderer)) continue;
			GameObject named = GameObject.Find(f.Name) ?? new GameObject(f.Name, typeof(MeshRenderer));
			if (t == typeof(GameObject)) f.SetValue(c, named);
			else if (t == typeof(Transform)) f.SetValue(c, named.transform);
			else if (t == typeof(Renderer)) f.SetValue(c, named.renderer);
		}
	}

	/// <summary>An object with a box collider of the given size, on a layer and tag.</summary>
	public static GameObject Box(string name, Vector3 position, float size = 1, int layer = 0, string tag = "Untagged")
	{
		GameObject g = new GameObject(name, typeof(BoxCollider));
		g.transform.position = position;
		g.transform.localScale = new Vector3(size, size, size);
		g.layer = layer;
		g.tag = tag;
		return g;
	}

	/// <summary>Points the mouse at the screen's centre, where each test's part lies, straight ahead.</summary>
	public static void PointAtCentre() { Player.PointAt(640, 384); }

	/// <summary>Presses the left button for some frames (one by default), then releases it for a frame.</summary>
	public static void Click(float x, float y, int frames = 1)
	{
		Player.PointAt(x, y);
		Player.Press();
		Player.Step(frames);
		Player.Release();
		Player.Step();
	}

	public static bool Drawn(string kind, string textOrTexture)
	{
		foreach (DrawnControl c in Player.DrawLog)
			if (c.kind == kind && (c.text == textOrTexture || c.texture == textOrTexture)) return true;
		return false;
	}
}
