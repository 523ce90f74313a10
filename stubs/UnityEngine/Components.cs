// Stand-in for Unity's built-in components (Transform, Renderer, Collider, Camera, Rigidbody,
// Animation, GUITexture), assets (Texture, Font, Material) and Physics.Raycast. A Transform keeps
// its own position and rotation; the parent link serves only paths in GameObject.Find.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		public Transform parent { get; set; }

		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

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
		public Vector3 InverseTransformDirection(Vector3 direction) { return Quaternion.Inverse(rotation) * direction; }
	}

	public class Texture : Object
	{
		public int width = 64, height = 64;
	}
	public class Texture2D : Texture { }
	public class Font : Object { }
	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		bool enabledValue = true;
		Material materialValue;
		public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
		/// <summary>This object's own material, made on first use as Unity does.</summary>
		public Material material { get { return materialValue ?? (materialValue = new Material { name = name + " (Instance)" }); } set { materialValue = value; } }
	}
	public class MeshRenderer : Renderer { }

	public class Collider : Component
	{
		bool enabledValue = true;
		public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
		internal virtual Bounds bounds { get { return new Bounds(transform.position, transform.localScale); } }
		internal bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			float d;
			if (!bounds.IntersectRay(ray, out d) || d > distance) return false;
			hit = new RaycastHit { colliderValue = this, distance = d };
			return true;
		}
	}

	/// <summary>An axis-aligned box: centre and size in the object's space, scaled by localScale.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
		internal override Bounds bounds
		{
			get
			{
				Transform t = transform;
				return new Bounds(t.position + Vector3.Scale(center, t.localScale), Abs(Vector3.Scale(size, t.localScale)));
			}
		}
		static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }
	}

	public struct RaycastHit
	{
		internal Collider colliderValue;
		internal float distance;
		public Collider collider { get { return colliderValue; } }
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
	}

	/// <summary>A perspective camera looking along its transform's forward; fieldOfView is vertical.</summary>
	public class Camera : Behaviour
	{
		float fov = 60f;
		/// <summary>Kept within 1..179 degrees, as the engine does.</summary>
		public float fieldOfView { get { return fov; } set { fov = Mathf.Clamp(value, 1f, 179f); } }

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

		/// <summary>The point z in front of the camera, on the line through a viewport point (0..1 each way).</summary>
		public Vector3 ViewportToWorldPoint(Vector3 p)
		{
			float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2), aspect = (float)Screen.width / Screen.height;
			return transform.position + transform.rotation * new Vector3((2 * p.x - 1) * t * aspect * p.z, (2 * p.y - 1) * t * p.z, p.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 p) { return ViewportToWorldPoint(new Vector3(p.x / Screen.width, p.y / Screen.height, p.z)); }
		/// <summary>The inverse of ScreenToWorldPoint: screen pixels, and z the depth in front of the camera.</summary>
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 v = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2), aspect = (float)Screen.width / Screen.height;
			return new Vector3((v.x / (t * aspect * v.z) + 1) / 2 * Screen.width, (v.y / (t * v.z) + 1) / 2 * Screen.height, v.z);
		}
		public Ray ScreenPointToRay(Vector3 p)
		{
			return new Ray(transform.position, ScreenToWorldPoint(new Vector3(p.x, p.y, 1)) - transform.position);
		}
	}

	/// <summary>Velocities are applied to the transform once per frame by the player loop.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;

		internal void Step(float dt)
		{
			transform.position += velocity * dt;
			float w = angularVelocity.magnitude;
			if (w > 0) transform.rotation = Quaternion.AngleAxis(w * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
		}
	}

	/// <summary>Records the clip it was asked to play; no animation data is sampled.</summary>
	public class Animation : Behaviour
	{
		public string playing;
		public bool Play(string animation) { playing = animation; return true; }
	}

	public class GUIElement : Behaviour { }
	/// <summary>A screen-space texture; pixelInset is its rect in pixels.</summary>
	public class GUITexture : GUIElement
	{
		public Texture texture;
		public Rect pixelInset;
	}
}
