// Stand-in for Unity's engine (UnityEngine.dll): colliders, rigidbodies and Physics.Raycast, which tests the rays against the scene's box colliders; nothing is simulated.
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
