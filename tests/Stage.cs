// Test helper: a fresh scene with the Main Camera, the scripts' statics back at their first values,
// and the few scene objects a job's test builds.
using System;
using System.Reflection;
using StandIn;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Stage
{
	/// <summary>An empty scene holding only the Main Camera (at the origin, looking along +z).</summary>
	public static GameObject New()
	{
		Player.Reset();
		foreach (Type t in typeof(globalvariables).Assembly.GetTypes())
		{
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			if (t.TypeInitializer != null) t.TypeInitializer.Invoke(null, null);
		}
		GameObject cam = new GameObject("Main Camera", typeof(Camera));
		cam.tag = "MainCamera";
		return cam;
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

	/// <summary>Points the mouse at a world point, through the main camera.</summary>
	public static void PointAt(Vector3 world)
	{
		Vector3 s = Camera.main.WorldToScreenPoint(world);
		Player.PointAt(s.x, Screen.height - s.y);
	}

	/// <summary>Presses the left button on one frame and releases it on the next.</summary>
	public static void Click(float x, float y)
	{
		Player.PointAt(x, y);
		Player.Press();
		Player.Step();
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
