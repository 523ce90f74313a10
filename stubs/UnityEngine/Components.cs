// Stand-in for Unity's built-in components (Transform, Renderer, Collider, Camera, Rigidbody,
// Animation, GUITexture), assets (Texture, Font, Material) and Physics.Raycast. A Transform keeps
// its own position and rotation; the parent link serves only paths in GameObject.Find.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, System.Collections.IEnumerable
	{
		Transform parentValue;
		readonly List<Transform> children = new List<Transform>();
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		public Transform parent
		{
			get { return parentValue; }
			set
			{
				if (parentValue != null) parentValue.children.Remove(this);
				parentValue = value;
				if (value != null) value.children.Add(this);
			}
		}
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int i) { return children[i]; }
		public Transform Find(string n) { return children.Find(c => c.name == n); }
		public System.Collections.IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public void Translate(Vector3 v) { position += rotation * v; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
		{
			Quaternion q = Quaternion.Euler(eulers);
			rotation = relativeTo == Space.Self ? rotation * q : q * rotation;
		}
		public void Rotate(float x, float y, float z, Space relativeTo = Space.Self) { Rotate(new Vector3(x, y, z), relativeTo); }
		public void Rotate(Vector3 axis, float angle, Space relativeTo = Space.Self)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			rotation = relativeTo == Space.Self ? rotation * q : q * rotation;
		}
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
		/// <summary>Unity 4's old form: about a world axis through the object, angle in radians.</summary>
		public void RotateAround(Vector3 axis, float angle) { rotation = Quaternion.AngleAxis(angle * Mathf.Rad2Deg, axis) * rotation; }
		/// <summary>Unity 4's old form: about a local axis, angle in radians.</summary>
		public void RotateAroundLocal(Vector3 axis, float angle) { rotation = rotation * Quaternion.AngleAxis(angle * Mathf.Rad2Deg, axis); }
		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 point) { LookAt(point, Vector3.up); }
		public void LookAt(Vector3 point, Vector3 worldUp) { if (point != position) rotation = Quaternion.LookRotation(point - position, worldUp); }
		public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
		public Vector3 InverseTransformDirection(Vector3 d) { return Quaternion.Inverse(rotation) * d; }
		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(localScale, p); }
	}

	public class Texture : Object
	{
		public int width = 64, height = 64;
	}
	public class Texture2D : Texture
	{
		public Texture2D() { }
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}
	public class Font : Object { }
	public class Shader : Object
	{
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Shader shader;
		public Material() { }
		public Material(Material source) { color = source.color; mainTexture = source.mainTexture; shader = source.shader; name = source.name; }
		public Material(Shader shader) { this.shader = shader; }
	}

	public class Renderer : Component
	{
		bool enabledValue = true;
		Material materialValue;
		public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
		/// <summary>This object's own material, made on first use as Unity does.</summary>
		public Material material { get { return materialValue ?? (materialValue = new Material { name = name + " (Instance)" }); } set { materialValue = value; } }
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public Material[] materials { get { return new[] { material }; } set { if (value.Length > 0) material = value[0]; } }
		public bool isVisible { get { return enabledValue && gameObject.activeInHierarchy; } }
		public Bounds bounds { get { return new Bounds(transform.position, transform.localScale); } }
	}
	public class MeshRenderer : Renderer { }

	public class Collider : Component
	{
		bool enabledValue = true;
		public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
		public virtual Bounds bounds { get { return new Bounds(transform.position, transform.localScale); } }
		public bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			float d;
			if (!bounds.IntersectRay(ray, out d) || d > distance) return false;
			hit = new RaycastHit { colliderValue = this, point = ray.GetPoint(d), distance = d };
			return true;
		}
	}

	/// <summary>An axis-aligned box: centre and size in the object's space, scaled by localScale.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
		public override Bounds bounds
		{
			get
			{
				Transform t = transform;
				return new Bounds(t.position + Vector3.Scale(center, t.localScale), Abs(Vector3.Scale(size, t.localScale)));
			}
		}
		static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }
	}
	public class MeshCollider : Collider { }

	public struct RaycastHit
	{
		internal Collider colliderValue;
		public Vector3 point;
		public float distance;
		public Collider collider { get { return colliderValue; } }
		public Transform transform { get { return colliderValue == null ? null : colliderValue.transform; } }
		public Rigidbody rigidbody { get { return colliderValue == null ? null : colliderValue.rigidbody; } }
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);

		/// <summary>The nearest enabled collider on an active object whose layer is in the mask.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			hitInfo = new RaycastHit();
			bool found = false;
			foreach (GameObject g in Scene.objects.ToArray())
			{
				if (g.destroyed || !g.activeInHierarchy || (layerMask & (1 << g.layer)) == 0) continue;
				foreach (Component c in g.components)
				{
					Collider col = c as Collider;
					RaycastHit h;
					if (col != null && col.enabled && col.Raycast(ray, out h, distance) && (!found || h.distance < hitInfo.distance))
					{
						hitInfo = h;
						found = true;
					}
				}
			}
			return found;
		}
		public static bool Raycast(Ray ray, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			RaycastHit h;
			return Raycast(ray, out h, distance, layerMask);
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, distance, layerMask);
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			return Raycast(new Ray(origin, direction), distance, layerMask);
		}
	}

	/// <summary>A perspective camera looking along its transform's forward; fieldOfView is vertical.</summary>
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f, farClipPlane = 1000f;
		public bool orthographic;
		public float orthographicSize = 5f;
		public Color backgroundColor = Color.black;
		public float depth;

		public static Camera main
		{
			get
			{
				foreach (GameObject g in Scene.objects)
				{
					if (g.destroyed || !g.activeInHierarchy || g.tag != "MainCamera") continue;
					Camera c = g.GetComponent<Camera>();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}
		public float aspect { get { return (float)Screen.width / Screen.height; } }
		public int pixelWidth { get { return Screen.width; } }
		public int pixelHeight { get { return Screen.height; } }

		/// <summary>The camera-space direction through a viewport point (0..1 each way), at depth 1.</summary>
		Vector3 ViewDirection(float vx, float vy)
		{
			if (orthographic) return Vector3.forward;
			float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
			return new Vector3((2 * vx - 1) * t * aspect, (2 * vy - 1) * t, 1);
		}
		Vector3 ViewOffset(float vx, float vy)
		{
			return orthographic ? new Vector3((2 * vx - 1) * orthographicSize * aspect, (2 * vy - 1) * orthographicSize, 0) : Vector3.zero;
		}

		public Ray ViewportPointToRay(Vector3 p)
		{
			Transform t = transform;
			return new Ray(t.position + t.rotation * ViewOffset(p.x, p.y), t.rotation * ViewDirection(p.x, p.y));
		}
		public Ray ScreenPointToRay(Vector3 p) { return ViewportPointToRay(new Vector3(p.x / Screen.width, p.y / Screen.height, p.z)); }
		/// <summary>z is the distance in front of the camera.</summary>
		public Vector3 ViewportToWorldPoint(Vector3 p)
		{
			Transform t = transform;
			return t.position + t.rotation * (ViewOffset(p.x, p.y) + ViewDirection(p.x, p.y) * p.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 p) { return ViewportToWorldPoint(new Vector3(p.x / Screen.width, p.y / Screen.height, p.z)); }
		public Vector3 WorldToViewportPoint(Vector3 w)
		{
			Transform t = transform;
			Vector3 c = Quaternion.Inverse(t.rotation) * (w - t.position);
			if (orthographic) return new Vector3((c.x / (orthographicSize * aspect) + 1) / 2, (c.y / orthographicSize + 1) / 2, c.z);
			float f = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
			return new Vector3((c.x / (c.z * f * aspect) + 1) / 2, (c.y / (c.z * f) + 1) / 2, c.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 v = WorldToViewportPoint(w);
			return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
		}
	}

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	/// <summary>Velocities are applied to the transform once per frame by the player loop.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public bool isKinematic;
		public bool useGravity = true;
		public float mass = 1f;
		public void AddForce(Vector3 force) { velocity += force / mass * Time.fixedDeltaTime; }
		public void AddTorque(Vector3 torque) { angularVelocity += torque / mass * Time.fixedDeltaTime; }

		internal void Step(float dt)
		{
			if (isKinematic) return;
			transform.position += velocity * dt;
			float w = angularVelocity.magnitude;
			if (w > 0) transform.rotation = Quaternion.AngleAxis(w * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
		}
	}

	public class AnimationClip : Object { }

	/// <summary>Records the clip it was asked to play; no animation data is sampled.</summary>
	public class Animation : Behaviour
	{
		public AnimationClip clip;
		public string playing;
		public bool isPlaying { get { return playing != null; } }
		public bool Play() { playing = clip != null ? clip.name : ""; return true; }
		public bool Play(string animation) { playing = animation; return true; }
		public void Stop() { playing = null; }
	}

	public class GUIElement : Behaviour { }
	/// <summary>A screen-space texture; pixelInset is its rect in pixels.</summary>
	public class GUITexture : GUIElement
	{
		public Texture texture;
		public Color color = Color.grey;
		public Rect pixelInset;
	}
}
