// Stand-in for Unity's engine (UnityEngine.dll): colliders, rigidbodies, Physics.Raycast, which tests the rays against the scene's box colliders, and the trigger messages of box colliders whose bounds start or stop overlapping; nothing is simulated.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		public bool isTrigger { get; set; }

		// The distance along the ray to this collider, or -1 when it is missed.
		internal virtual float Intersect(Ray ray, float maxDistance, out Vector3 normal)
		{
			normal = Vector3.zero;
			return -1f;
		}

		// The world box around the collider, which the trigger check compares; null for a collider with no box.
		internal virtual Bounds? WorldBounds()
		{
			return null;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }

		public Vector3 size { get; set; } = Vector3.one;

		// Slab test in the collider's local space; t there is the same as along the world ray.
		internal override float Intersect(Ray ray, float maxDistance, out Vector3 normal)
		{
			normal = Vector3.zero;
			Transform t = transform;
			Matrix4x4 toLocal = t.worldToLocalMatrix;
			Vector3 o = toLocal.MultiplyPoint3x4(ray.origin);
			Vector3 d = toLocal.MultiplyVector(ray.direction);
			Vector3 lo = center - size * 0.5f, hi = center + size * 0.5f;
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			int axis = -1;
			float sign = 0f;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(d[i]) < 1E-12f)
				{
					if (o[i] < lo[i] || o[i] > hi[i])
						return -1f;
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				float s = -1f;
				if (t1 > t2)
				{
					float x = t1;
					t1 = t2;
					t2 = x;
					s = 1f;
				}
				if (t1 > near)
				{
					near = t1;
					axis = i;
					sign = s;
				}
				if (t2 < far)
					far = t2;
				if (near > far)
					return -1f;
			}
			// A ray that starts inside a collider does not hit it, as in Unity.
			if (near < 0f || near > maxDistance || axis == -1)
				return -1f;
			Vector3 n = Vector3.zero;
			n[axis] = sign;
			normal = t.localToWorldMatrix.MultiplyVector(n).normalized;
			return near;
		}

		// The box's eight corners in world space, enclosed.
		internal override Bounds? WorldBounds()
		{
			Matrix4x4 toWorld = transform.localToWorldMatrix;
			Bounds b = new Bounds(toWorld.MultiplyPoint3x4(center), Vector3.zero);
			for (int i = 0; i < 8; i++)
			{
				Vector3 corner = new Vector3((i & 1) == 0 ? -0.5f : 0.5f, (i & 2) == 0 ? -0.5f : 0.5f, (i & 4) == 0 ? -0.5f : 0.5f);
				b.Encapsulate(toWorld.MultiplyPoint3x4(center + Vector3.Scale(size, corner)));
			}
			return b;
		}
	}

	public class CharacterController : Collider
	{
		public Vector3 center { get; set; }

		public float radius { get; set; } = 0.5f;
	}

	public class Rigidbody : Component
	{
		public float mass { get; set; } = 1f;

		public float angularDrag { get; set; } = 0.05f;

		public bool useGravity { get; set; } = true;
	}

	public struct RaycastHit
	{
		internal Collider m_Collider;

		public Vector3 point { get; set; }

		public Vector3 normal { get; set; }

		public float distance { get; set; }

		public Collider collider
		{
			get { return m_Collider; }
		}

		public Transform transform
		{
			get { return m_Collider != null ? m_Collider.transform : null; }
		}
	}

	public static class Physics
	{
		public const int IgnoreRaycastLayer = 4;
		public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;

		// The pairs (a trigger collider, a collider with a Rigidbody) whose bounds overlapped at the last check.
		static List<KeyValuePair<Collider, Collider>> s_Touching = new List<KeyValuePair<Collider, Collider>>();

		// Once a frame: the trigger's object gets OnTriggerEnter(other) when a pair starts to overlap and OnTriggerExit(other)
		// when it stops; a pair whose collider was destroyed, disabled or made inactive is dropped with no message, as in Unity.
		internal static void CheckTriggers()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (Object o in Engine.FindObjects(typeof(Collider)))
			{
				if (((Collider)o).enabled && ((Collider)o).WorldBounds() != null)
					colliders.Add((Collider)o);
			}
			List<KeyValuePair<Collider, Collider>> touching = new List<KeyValuePair<Collider, Collider>>();
			foreach (Collider trigger in colliders)
			{
				if (!trigger.isTrigger)
					continue;
				Bounds a = trigger.WorldBounds().Value;
				foreach (Collider other in colliders)
				{
					if (other == trigger || other.GetComponents<Rigidbody>().Length == 0)
						continue;
					Bounds b = other.WorldBounds().Value;
					if (a.min.x <= b.max.x && b.min.x <= a.max.x && a.min.y <= b.max.y && b.min.y <= a.max.y && a.min.z <= b.max.z && b.min.z <= a.max.z)
						touching.Add(new KeyValuePair<Collider, Collider>(trigger, other));
				}
			}
			List<KeyValuePair<Collider, Collider>> before = s_Touching;
			s_Touching = touching;
			foreach (KeyValuePair<Collider, Collider> pair in before)
			{
				if (!touching.Contains(pair) && colliders.Contains(pair.Key) && colliders.Contains(pair.Value))
					Engine.SendMessageTo(pair.Key.gameObject, "OnTriggerExit", pair.Value);
			}
			foreach (KeyValuePair<Collider, Collider> pair in touching)
			{
				if (!before.Contains(pair))
					Engine.SendMessageTo(pair.Key.gameObject, "OnTriggerEnter", pair.Value);
			}
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask);
		}

		// The nearest enabled collider of an active object on the mask's layers.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			float best = float.PositiveInfinity;
			foreach (Object o in Engine.FindObjects(typeof(Collider)))
			{
				Collider c = (Collider)o;
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0)
					continue;
				Vector3 normal;
				float d = c.Intersect(ray, maxDistance, out normal);
				if (d < 0f || d >= best)
					continue;
				best = d;
				hitInfo.m_Collider = c;
				hitInfo.point = ray.GetPoint(d);
				hitInfo.normal = normal;
				hitInfo.distance = d;
			}
			return hitInfo.m_Collider != null;
		}
	}

	public class Collider2D : Behaviour
	{
	}

	public class PolygonCollider2D : Collider2D
	{
	}

	public sealed class Rigidbody2D : Component
	{
	}
}
