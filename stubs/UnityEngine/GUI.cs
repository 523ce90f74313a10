// Stand-in for Unity's immediate-mode GUI: GUI, GUILayout, GUIStyle, GUIContent, GUISkin and Event.
// OnGUI runs once per GUI event; Repaint puts each drawn control in the frame's draw log. Windows
// are run after the scripts' OnGUI, back to front when drawing; a press goes to the front window
// under the pointer, or to the controls outside windows when there is none.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Only five of Unity's event types exist here, numbered as in Unity; Layout, key, scroll and
	/// the other kinds are absent.
	/// </summary>
	public enum EventType { MouseDown = 0, MouseUp = 1, MouseDrag = 3, Repaint = 7, Used = 12 }
	public enum ScaleMode { StretchToFill }
	/// <summary>
	/// Only two of Unity's nine anchors exist; MiddleCenter is 1 here, where Unity numbers it 4, so
	/// a cast from an int gives other anchors.
	/// </summary>
	public enum TextAnchor { UpperLeft, MiddleCenter }
	public enum FontStyle { Normal, Bold }

	public class Event
	{
		public static Event current { get; internal set; }
		public EventType type;
		/// <summary>Top-left based, local to the enclosing window, area or group.</summary>
		public Vector2 mousePosition;
		public Vector2 delta;
		public void Use() { type = EventType.Used; }
	}

	public class GUIContent
	{
		public string text = "";
		public Texture image;
		public string tooltip = "";
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
		public GUIContent(Texture image, string tooltip) { this.image = image; this.tooltip = tooltip; }
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor = Color.black;
	}

	public class RectOffset
	{
		/// <summary>
		/// Only left and right exist; Unity's RectOffset also has top and bottom.
		/// </summary>
		public int left, right;
	}

	public class GUIStyle
	{
		public string name = "";
		public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState();
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public bool wordWrap;
		public RectOffset padding = new RectOffset();
		/// <summary>A style named in the current skin, as Unity looks it up.</summary>
		public static implicit operator GUIStyle(string str) { return GUI.skin.GetStyle(str); }
	}

	public class GUISkin : Object
	{
		public GUIStyle box = new GUIStyle { name = "box" }, window = new GUIStyle { name = "window" };
		/// <summary>
		/// This skin holds only box and window, so any other name, such as "button" or "label",
		/// gives a new empty style with that name, where Unity's default skin holds many named
		/// styles.
		/// </summary>
		public GUIStyle GetStyle(string styleName)
		{
			foreach (GUIStyle s in new[] { box, window })
				if (string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase)) return s;
			return new GUIStyle { name = styleName };
		}
	}

	/// <summary>One drawn control of a frame: kind, screen rect, text, texture name.</summary>
	public sealed class DrawnControl
	{
		public string kind;
		public Rect rect;
		public string text;
		public string texture;
		public bool enabled;
		public override string ToString()
		{
			return string.Format("{0} ({1},{2} {3}x{4}){5}{6}{7}", kind, rect.x, rect.y, rect.width, rect.height,
				string.IsNullOrEmpty(text) ? "" : " \"" + text + "\"", texture == null ? "" : " [" + texture + "]", enabled ? "" : " disabled");
		}
	}

	public static partial class GUI
	{
		public delegate void WindowFunction(int id);

		public static Color color = Color.white, backgroundColor = Color.white, contentColor = Color.white;
		public static bool enabled = true;
		public static int depth;
		public static string tooltip = "";
		/// <summary>
		/// Get-only here and always this one skin; in Unity a script may assign GUI.skin.
		/// </summary>
		public static GUISkin skin { get; } = new GUISkin { name = "GameSkin" };

		// --- the state of the current event ---
		internal static readonly List<DrawnControl> drawLog = new List<DrawnControl>();
		internal static string hotControl;
		static Vector2 offset;
		static readonly Stack<Vector2> offsets = new Stack<Vector2>();
		static Vector2 screenMouse;
		static string scope;
		static int controlCount;
		/// <summary>The window id under a press (-1: none), which alone takes it.</summary>
		static int pressOwner = -1;
		static int currentWindow = -1;
		static bool clipped;

		class WindowCall
		{
			public int id;
			public Rect rect;
			public WindowFunction func;
			public GUIContent title;
			public Color color, backgroundColor, contentColor;
			public bool enabled;
			public string owner;
		}
		static readonly List<WindowCall> windows = new List<WindowCall>();
		/// <summary>Window ids, front first.</summary>
		static readonly List<int> windowOrder = new List<int>();
		static readonly Dictionary<int, Rect> windowRects = new Dictionary<int, Rect>();
		static readonly Dictionary<int, Vector2> windowMoves = new Dictionary<int, Vector2>();

		internal static void Reset()
		{
			drawLog.Clear();
			hotControl = null;
			windows.Clear();
			windowOrder.Clear();
			windowRects.Clear();
			windowMoves.Clear();
			Event.current = null;
			depth = 0;
		}

		internal static void BeginEvent(EventType type, Vector2 mouse, Vector2 delta)
		{
			Event.current = new Event { type = type, mousePosition = mouse, delta = delta };
			screenMouse = mouse;
			windows.Clear();
			pressOwner = -1;
			tooltip = "";
			if (type == EventType.Repaint) drawLog.Clear();
			if (type == EventType.MouseDown)
				foreach (int id in windowOrder)
					if (windowRects.ContainsKey(id) && windowRects[id].Contains(mouse)) { pressOwner = id; break; }
		}

		/// <summary>Before one script's OnGUI: GUI state as Unity resets it for each script.</summary>
		internal static void BeginCall(MonoBehaviour owner)
		{
			color = backgroundColor = contentColor = Color.white;
			enabled = true;
			depth = owner.guiDepth;
			scope = owner.GetHashCode() + "";
			controlCount = 0;
			currentWindow = -1;
			SetOffset(Vector2.zero);
			offsets.Clear();
		}

		internal static void EndCall(MonoBehaviour owner) { owner.guiDepth = depth; }

		/// <summary>After every script's OnGUI: run the windows, front first for a press, back first to draw.</summary>
		internal static void EndEvent()
		{
			Event e = Event.current;
			List<WindowCall> calls = new List<WindowCall>(windows);
			foreach (WindowCall w in calls)
				if (!windowOrder.Contains(w.id)) windowOrder.Insert(0, w.id);
			if (e.type == EventType.MouseDown && pressOwner >= 0) { windowOrder.Remove(pressOwner); windowOrder.Insert(0, pressOwner); }
			calls.Sort((a, b) => windowOrder.IndexOf(b.id).CompareTo(windowOrder.IndexOf(a.id)));
			if (e.type != EventType.Repaint) calls.Reverse();
			windowRects.Clear();
			foreach (WindowCall w in calls)
			{
				windowRects[w.id] = w.rect;
				color = w.color; backgroundColor = w.backgroundColor; contentColor = w.contentColor; enabled = w.enabled;
				scope = w.owner;
				controlCount = 0;
				currentWindow = w.id;
				SetOffset(Vector2.zero);
				Log("Window", w.rect, w.title, true);
				// A window of no size clips all it holds: nothing of it is seen.
				clipped = w.rect.width <= 0 || w.rect.height <= 0;
				SetOffset(new Vector2(w.rect.x, w.rect.y));
				try { w.func(w.id); }
				catch (Exception ex) { Debug.LogError(ex.ToString()); }
			}
			currentWindow = -1;
			clipped = false;
			SetOffset(Vector2.zero);
			// Once the button is up no control holds the press.
			if (!Input.GetMouseButton(0)) hotControl = null;
		}

		static void SetOffset(Vector2 o)
		{
			offset = o;
			if (Event.current != null) Event.current.mousePosition = screenMouse - o;
		}
		internal static void PushOffset(Vector2 by) { offsets.Push(offset); SetOffset(offset + by); }
		internal static void PopOffset() { SetOffset(offsets.Count > 0 ? offsets.Pop() : Vector2.zero); }

		static string NextId() { return scope + "/" + currentWindow + "/" + controlCount++; }

		internal static void Log(string kind, Rect rect, GUIContent content, bool isEnabled)
		{
			Event e = Event.current;
			if (e == null || e.type != EventType.Repaint || clipped || rect.width <= 0 || rect.height <= 0) return;
			Rect on = new Rect(rect.x + offset.x, rect.y + offset.y, rect.width, rect.height);
			// What lies wholly off the screen is not seen.
			if (on.xMax <= 0 || on.yMax <= 0 || on.x >= Screen.width || on.y >= Screen.height) return;
			drawLog.Add(new DrawnControl
			{
				kind = kind, rect = on,
				text = content == null ? null : content.text,
				texture = content == null || content.image == null ? null : content.image.name, enabled = isEnabled
			});
		}

		static void Hover(Rect rect, GUIContent content)
		{
			if (content != null && !string.IsNullOrEmpty(content.tooltip) && rect.Contains(Event.current.mousePosition)) tooltip = content.tooltip;
		}

		/// <summary>Button (repeat false) is true on the release over the control that the press
		/// started on; RepeatButton (repeat true) on each event while that press is held over it.</summary>
		static bool DoButton(string kind, Rect rect, GUIContent content, bool repeat)
		{
			string id = NextId();
			Event e = Event.current;
			bool inside = rect.Contains(e.mousePosition);
			Hover(rect, content);
			switch (e.type)
			{
				case EventType.MouseDown:
					if (enabled && inside && pressOwner == currentWindow)
					{
						hotControl = id;
						e.Use();
						return repeat;
					}
					return false;
				case EventType.MouseUp:
					if (hotControl == id)
					{
						hotControl = null;
						e.Use();
						return !repeat && inside;
					}
					return false;
				case EventType.Repaint:
					Log(kind, rect, content, enabled);
					return repeat && hotControl == id && inside;
				default:
					if (hotControl == id && e.type == EventType.MouseDrag) e.Use();
					return repeat && hotControl == id && inside && Input.GetMouseButton(0);
			}
		}

		public static bool Button(Rect position, string text) { return DoButton("Button", position, new GUIContent(text), false); }
		public static bool Button(Rect position, Texture image) { return DoButton("Button", position, new GUIContent(image), false); }
		public static bool Button(Rect position, GUIContent content) { return DoButton("Button", position, content, false); }
		/// <summary>
		/// Each style overload in this stub drops the style and acts as the overload without it; in
		/// Unity the style sets how the control is drawn and sized.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, text); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, image); }
		public static bool Button(Rect position, GUIContent content, GUIStyle style) { return Button(position, content); }
		public static bool RepeatButton(Rect position, string text) { return DoButton("RepeatButton", position, new GUIContent(text), true); }
		public static bool RepeatButton(Rect position, Texture image) { return DoButton("RepeatButton", position, new GUIContent(image), true); }
		public static bool RepeatButton(Rect position, GUIContent content) { return DoButton("RepeatButton", position, content, true); }
		public static bool RepeatButton(Rect position, string text, GUIStyle style) { return RepeatButton(position, text); }
		public static bool RepeatButton(Rect position, Texture image, GUIStyle style) { return RepeatButton(position, image); }
		public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style) { return RepeatButton(position, content); }

		static void Draw(string kind, Rect rect, GUIContent content) { Hover(rect, content); Log(kind, rect, content, enabled); }
		public static void Label(Rect position, string text) { Draw("Label", position, new GUIContent(text)); }
		public static void Label(Rect position, Texture image) { Draw("Label", position, new GUIContent(image)); }
		public static void Label(Rect position, GUIContent content) { Draw("Label", position, content); }
		public static void Label(Rect position, string text, GUIStyle style) { Label(position, text); }
		public static void Label(Rect position, Texture image, GUIStyle style) { Label(position, image); }
		public static void Label(Rect position, GUIContent content, GUIStyle style) { Label(position, content); }
		public static void Box(Rect position, string text) { Draw("Box", position, new GUIContent(text)); }
		public static void Box(Rect position, Texture image) { Draw("Box", position, new GUIContent(image)); }
		public static void Box(Rect position, GUIContent content) { Draw("Box", position, content); }
		public static void Box(Rect position, string text, GUIStyle style) { Box(position, text); }
		public static void Box(Rect position, Texture image, GUIStyle style) { Box(position, image); }
		public static void Box(Rect position, GUIContent content, GUIStyle style) { Box(position, content); }
		public static void DrawTexture(Rect position, Texture image) { Draw("DrawTexture", position, new GUIContent(image)); }
		/// <summary>
		/// The scale mode, alpha blending and aspect arguments are ignored; the texture is only
		/// logged at the given rect.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend = true, float imageAspect = 0) { DrawTexture(position, image); }
		/// <summary>
		/// Nothing is typed into it: the text comes back unchanged, where Unity's TextArea returns
		/// the text as edited by the keyboard.
		/// </summary>
		public static string TextArea(Rect position, string text) { Draw("TextArea", position, new GUIContent(text)); return text; }

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return Window(id, clientRect, func, new GUIContent(text)); }
		public static Rect Window(int id, Rect clientRect, WindowFunction func, Texture image) { return Window(id, clientRect, func, new GUIContent(image)); }
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) { return Window(id, clientRect, func, new GUIContent(text)); }
		public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content, GUIStyle style) { return Window(id, clientRect, func, content); }
		public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent title)
		{
			Vector2 moved;
			if (windowMoves.TryGetValue(id, out moved))
			{
				windowMoves.Remove(id);
				clientRect.x += moved.x;
				clientRect.y += moved.y;
			}
			windows.RemoveAll(w => w.id == id);
			windows.Add(new WindowCall
			{
				id = id, rect = new Rect(clientRect.x + offset.x, clientRect.y + offset.y, clientRect.width, clientRect.height), func = func, title = title,
				color = color, backgroundColor = backgroundColor, contentColor = contentColor, enabled = enabled, owner = scope
			});
			return clientRect;
		}

		/// <summary>Drags the current window while a press that started inside rect (window-local) moves.</summary>
		public static void DragWindow(Rect position)
		{
			string id = NextId();
			Event e = Event.current;
			if (e.type == EventType.MouseDown && enabled && pressOwner == currentWindow && position.Contains(e.mousePosition)) { hotControl = id; e.Use(); }
			else if (e.type == EventType.MouseDrag && hotControl == id)
			{
				Vector2 m;
				windowMoves.TryGetValue(currentWindow, out m);
				windowMoves[currentWindow] = m + e.delta;
				e.Use();
			}
		}
		public static void DragWindow() { DragWindow(new Rect(0, 0, 10000, 10000)); }
		public static void BringWindowToFront(int windowID) { windowOrder.Remove(windowID); windowOrder.Insert(0, windowID); }
		public static void BringWindowToBack(int windowID) { windowOrder.Remove(windowID); windowOrder.Add(windowID); }

		public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount) { return SelectionGrid(position, selected, Array.ConvertAll(texts, t => new GUIContent(t)), xCount); }
		public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount, GUIStyle style) { return SelectionGrid(position, selected, texts, xCount); }
		public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount) { return SelectionGrid(position, selected, Array.ConvertAll(images, t => new GUIContent(t)), xCount); }
		public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount, GUIStyle style) { return SelectionGrid(position, selected, content, xCount); }
		/// <summary>Cells of equal size, xCount a row; a click on a cell selects it.</summary>
		public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount)
		{
			if (content.Length == 0) return selected;
			int rows = (content.Length + xCount - 1) / xCount;
			float w = position.width / xCount, h = position.height / rows;
			for (int i = 0; i < content.Length; i++)
			{
				Rect cell = new Rect(position.x + i % xCount * w, position.y + i / xCount * h, w, h);
				if (DoButton(i == selected ? "SelectionGrid selected" : "SelectionGrid", cell, content[i], false)) selected = i;
			}
			return selected;
		}

		/// <summary>
		/// The view rect is ignored; no scrollbars are drawn, nothing is clipped to position, and
		/// the scroll position comes back unchanged, where Unity returns it as moved by the user.
		/// </summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Log("ScrollView", position, null, enabled);
			PushOffset(new Vector2(position.x - scrollPosition.x, position.y - scrollPosition.y));
			return scrollPosition;
		}
		/// <summary>
		/// The always-show flags are ignored.
		/// </summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return BeginScrollView(position, scrollPosition, viewRect); }
		public static void EndScrollView() { PopOffset(); }
	}

	/// <summary>Areas and a plain top-to-bottom layout of the controls in them.</summary>
	public static class GUILayout
	{
		static readonly Stack<Rect> areas = new Stack<Rect>();
		static float cursor;

		public static void BeginArea(Rect screenRect) { BeginArea(screenRect, (GUIContent)null); }
		public static void BeginArea(Rect screenRect, string text) { BeginArea(screenRect, new GUIContent(text)); }
		public static void BeginArea(Rect screenRect, Texture image) { BeginArea(screenRect, new GUIContent(image)); }
		public static void BeginArea(Rect screenRect, string text, GUIStyle style) { BeginArea(screenRect, new GUIContent(text)); }
		public static void BeginArea(Rect screenRect, Texture image, GUIStyle style) { BeginArea(screenRect, new GUIContent(image)); }
		public static void BeginArea(Rect screenRect, GUIContent content, GUIStyle style) { BeginArea(screenRect, content); }
		public static void BeginArea(Rect screenRect, GUIContent content)
		{
			if (content != null) GUI.Log("Area", screenRect, content, GUI.enabled);
			areas.Push(new Rect(screenRect.x, cursor, screenRect.width, screenRect.height));
			cursor = 0;
			GUI.PushOffset(new Vector2(screenRect.x, screenRect.y));
		}
		public static void EndArea()
		{
			GUI.PopOffset();
			cursor = areas.Count > 0 ? areas.Pop().y : 0;
		}

		static Rect Next(float height)
		{
			float width = areas.Count > 0 ? areas.Peek().width : Screen.width;
			Rect r = new Rect(0, cursor, width, height);
			cursor += height;
			return r;
		}
		/// <summary>
		/// Each line of text takes a fixed 20 pixels at the area's full width, or the screen's
		/// outside an area; Unity measures the text with the label style.
		/// </summary>
		public static void Label(string text) { GUI.Label(Next(20 * Math.Max(1, text.Split('\n').Length)), text); }
		/// <summary>No typing here: the text stays as it is.</summary>
		public static string TextArea(string text, int maxLength) { return GUI.TextArea(Next(60), text); }
	}
}
