// The start: does the host's part. Makes the Main Camera, adds the named scripts to it, runs the
// frames, presses and releases the left button where asked, and prints what the player hands out.
// dotnet run --project player -- [Script ...] [--frames N] [--click X,Y@F]
using System;
using System.Collections.Generic;
using StandIn;
using UnityEngine;

static class Program
{
	static int Main(string[] args)
	{
		List<string> scripts = new List<string>();
		int frames = 10;
		Dictionary<int, Vector2> clicks = new Dictionary<int, Vector2>();
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--frames") frames = int.Parse(args[++i]);
			else if (args[i] == "--click")
			{
				string[] at = args[++i].Split('@');
				string[] xy = at[0].Split(',');
				clicks[int.Parse(at[1])] = new Vector2(float.Parse(xy[0]), float.Parse(xy[1]));
			}
			else scripts.Add(args[i]);
		}
		if (scripts.Count == 0) scripts.Add("splash_image");
		foreach (int f in clicks.Keys) frames = Math.Max(frames, f + 1);

		Player.Reset();
		Player.OnEvent = Console.WriteLine;
		GameObject cam = new GameObject("Main Camera", typeof(Camera));
		cam.tag = "MainCamera";
		foreach (string s in scripts)
		{
			Type t = typeof(globalvariables).Assembly.GetType(s);
			if (t == null) { Console.Error.WriteLine("No script named " + s); return 2; }
			Component c = cam.AddComponent(t);
			// The scene's art is not here: each texture the inspector would hold is a blank placeholder.
			foreach (System.Reflection.FieldInfo f in t.GetFields())
				if (typeof(Texture).IsAssignableFrom(f.FieldType) && f.GetValue(c) == null)
					f.SetValue(c, new Texture2D { name = f.Name });
		}
		for (int f = 1; f <= frames; f++)
		{
			Vector2 at;
			if (clicks.TryGetValue(f, out at)) { Player.PointAt(at.x, at.y); Player.Press(); }
			else if (clicks.ContainsKey(f - 1)) Player.Release();
			Player.Step();
			if (Player.RequestedLevel != null) return 0;
		}
		Console.WriteLine("Draw log of frame " + frames + ":");
		foreach (DrawnControl c in Player.DrawLog) Console.WriteLine("  " + c);
		return 0;
	}
}
