/*
 * Stand-in for the Unity engine (not Unity's code): transforms, colliders, rigidbodies, rays and the
 * camera, with only the members the game's scripts call. There is no collision detection: the host
 * delivers contacts (Host.cs). Raycasts and overlaps test enabled colliders as boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value, true); }
		}

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			Vector3 p = position;
			Quaternion r = rotation;
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null) newParent.children.Add(this);
			if (worldPositionStays)
			{
				position = p;
				rotation = r;
			}
		}

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public void Translate(Vector3 translation) { position += rotation * translation; }
		public void Rotate(Vector3 axis, float angle) { localRotation = localRotation * Quaternion.AngleAxis(angle, axis); }
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 worldPosition) { rotation = Quaternion.LookRotation(worldPosition - position); }
		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		// The box this collider is tested as, in its object's local space.
		internal virtual Vector3 Center { get { return Vector3.zero; } }
		internal virtual Vector3 Size { get { return Vector3.one; } }

		// Distance along the ray to the box, or -1 when the ray misses it or starts inside it.
		internal float Cast(Ray ray)
		{
			Quaternion inverse = Quaternion.Inverse(transform.rotation);
			Vector3 o = inverse * (ray.origin - transform.position) - Center, d = inverse * ray.direction;
			Vector3 half = Size / 2;
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, hs = { half.x, half.y, half.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(ds[i]) < 1e-8f)
				{
					if (Math.Abs(os[i]) > hs[i]) return -1;
					continue;
				}
				float t1 = (-hs[i] - os[i]) / ds[i], t2 = (hs[i] - os[i]) / ds[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return -1;
			}
			return near < 0 ? -1 : near;
		}

		internal bool Touches(Vector3 point, float radius)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (point - transform.position) - Center;
			Vector3 half = Size / 2;
			var closest = new Vector3(Mathf.Clamp(local.x, -half.x, half.x), Mathf.Clamp(local.y, -half.y, half.y), Mathf.Clamp(local.z, -half.z, half.z));
			return (local - closest).sqrMagnitude <= radius * radius;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
		internal override Vector3 Center { get { return center; } }
		internal override Vector3 Size { get { return size; } }
	}

	public enum RigidbodyConstraints { None = 0 }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public bool isKinematic;
		public bool useGravity = true;
		public RigidbodyConstraints constraints;

		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

		// A force acts for one physics step of Time.fixedDeltaTime.
		public void AddForce(Vector3 force) { velocity += force * (Time.fixedDeltaTime / mass); }

		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
		{
			Vector3 away = position - (explosionPosition - Vector3.up * upwardsModifier);
			float falloff = explosionRadius > 0 ? Mathf.Clamp01(1f - Vector3.Distance(position, explosionPosition) / explosionRadius) : 1f;
			AddForce(away.normalized * explosionForce * falloff);
		}
	}

	public struct ContactPoint
	{
		public Vector3 point;
		public Vector3 normal;
	}

	public class Collision
	{
		public Collider collider;
		public ContactPoint[] contacts;
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~4;

		static IEnumerable<Collider> Colliders(int layerMask)
		{
			return Host.objects.Where(o => o.activeInHierarchy && (layerMask & 1 << o.layer) != 0)
				.SelectMany(o => o.components.OfType<Collider>().Where(c => c.enabled && !c.destroyed)).ToList();
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }

		// Finds the nearest collider along the ray within maxDistance on the masked layers.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			float best = maxDistance;
			bool found = false;
			foreach (Collider c in Colliders(layerMask))
			{
				float t = c.Cast(ray);
				if (t < 0 || t > best) continue;
				best = t;
				found = true;
				hitInfo = new RaycastHit { collider = c, distance = t, point = ray.origin + ray.direction * t };
			}
			return found;
		}

		/// <summary>
		/// This stub tests only the layers in DefaultRaycastLayers, so colliders on layer 2 are
		/// never returned, unlike Unity, whose OverlapSphere without a mask tests all layers.
		/// </summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return Colliders(DefaultRaycastLayers).Where(c => c.Touches(position, radius)).ToArray();
		}
	}

	// A pinhole camera looking along its forward axis; screen pixels run from the lower left corner.
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		/// <summary>
		/// The screen is fixed at 800 by 600 pixels here and can be assigned, unlike Unity, where
		/// these follow the screen or render target and are read-only.
		/// </summary>
		public int pixelWidth = 800;
		public int pixelHeight = 600;

		public static Camera main
		{
			get
			{
				return Host.objects.Where(o => o.tag == "MainCamera" && o.activeInHierarchy)
					.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			float tan = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
			float sx = (position.x / pixelWidth * 2 - 1) * tan * pixelWidth / pixelHeight;
			float sy = (position.y / pixelHeight * 2 - 1) * tan;
			return new Ray(transform.position, transform.rotation * new Vector3(sx, sy, 1));
		}
	}

	public class HingeJoint : Component
	{
		/// <summary>
		/// No joint in this stub ever breaks, whatever these limits are set to, unlike Unity, which
		/// removes a joint once they are exceeded.
		/// </summary>
		public float breakForce = Mathf.Infinity;
		public float breakTorque = Mathf.Infinity;
	}

	public class ConstantForce : Behaviour
	{
		public Vector3 force;
	}
}
