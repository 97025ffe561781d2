// Stand-in for the Unity engine (UnityEngine.dll): plain physics. Bodies move by their velocity, with no gravity and no collision response;
// colliders that begin or stop overlapping get the trigger and collision messages, and rays find the nearest collider.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public class Rigidbody : Component {
		public Vector3 velocity;
		public float mass = 1;
		public bool isKinematic;

		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) {
			if (mode == ForceMode.Force || mode == ForceMode.Impulse) force = force / mass;
			if (mode == ForceMode.Force || mode == ForceMode.Acceleration) force = force * Time.deltaTime;
			velocity += force;
		}

		public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) {
			AddForce(transform.rotation * force, mode);
		}
	}

	public class Collision {
		public GameObject gameObject;
	}

	public struct RaycastHit {
		public Collider collider;
		public float distance;
	}

	public abstract class Collider : Component {
		public bool isTrigger;

		public Rigidbody attachedRigidbody { get { return gameObject.rigidbody; } }
		internal Vector3 center { get { return transform.position; } }

		internal abstract Vector3 Closest(Vector3 point);
		internal abstract bool Ray(Vector3 origin, Vector3 direction, out float distance);

		internal bool Contains(Vector3 point) {
			return (Closest(point) - point).magnitude < 0.0001f;
		}

		internal bool Overlaps(Collider other) {
			SphereCollider sphere = this as SphereCollider;
			if (sphere != null) return (other.Closest(center) - center).magnitude <= sphere.radius;
			if (other is SphereCollider) return other.Overlaps(this);
			Vector3 d = other.center - center, s = (((BoxCollider)this).size + ((BoxCollider)other).size) / 2;
			return Math.Abs(d.x) <= s.x && Math.Abs(d.y) <= s.y && Math.Abs(d.z) <= s.z;
		}
	}

	public class SphereCollider : Collider {
		public float radius = 0.5f;

		internal override Vector3 Closest(Vector3 point) {
			Vector3 d = point - center;
			return d.magnitude <= radius ? point : center + d.normalized * radius;
		}

		internal override bool Ray(Vector3 origin, Vector3 direction, out float distance) {
			Vector3 o = origin - center;
			float b = Vector3.Dot(o, direction), disc = b * b - Vector3.Dot(o, o) + radius * radius;
			distance = disc < 0 ? -1 : -b - (float)Math.Sqrt(disc);
			return distance >= 0;
		}
	}

	public class BoxCollider : Collider {
		public Vector3 size = new Vector3(1, 1, 1);

		/// <summary>
		/// Boxes stay aligned to the world axes and ignore the transform's rotation here, whereas
		/// Unity turns a box collider with its object.
		/// </summary>
		internal override Vector3 Closest(Vector3 point) {
			Vector3 min = center - size / 2, max = center + size / 2;
			return new Vector3(Math.Clamp(point.x, min.x, max.x), Math.Clamp(point.y, min.y, max.y), Math.Clamp(point.z, min.z, max.z));
		}

		internal override bool Ray(Vector3 origin, Vector3 direction, out float distance) {
			float near = 0, far = float.MaxValue;
			Vector3 min = center - size / 2, max = center + size / 2;
			for (int axis = 0; axis < 3; axis++) {
				float o = origin[axis], d = direction[axis];
				if (Math.Abs(d) < 1e-8f) {
					if (o < min[axis] || o > max[axis]) near = float.MaxValue;
					continue;
				}
				float t1 = (min[axis] - o) / d, t2 = (max[axis] - o) / d;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			distance = near;
			return near <= far;
		}
	}

	public static class Physics {
		internal static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance) {
			// Passes -1, so every layer counts, the Ignore Raycast layer included; Unity's
			// overload without a mask defaults to its default raycast layers, which leave that
			// layer out.
			return Raycast(origin, direction, out hitInfo, distance, -1);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) {
			RaycastHit hitInfo;
			return Raycast(origin, direction, out hitInfo, distance, layerMask);
		}

		// The nearest collider along the ray within the distance and on the layer mask, but for those that hold the origin.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) {
			hitInfo = new RaycastHit { distance = float.MaxValue };
			Vector3 d = direction.normalized;
			foreach (Collider c in Engine.Active<Collider>()) {
				float t;
				if ((layerMask & 1 << c.gameObject.layer) != 0 && !c.Contains(origin) && c.Ray(origin, d, out t) && t <= distance && t < hitInfo.distance)
					hitInfo = new RaycastHit { collider = c, distance = t };
			}
			return hitInfo.collider != null;
		}

		internal static void Step(float deltaTime) {
			foreach (Rigidbody body in Engine.Active<Rigidbody>())
				if (!body.isKinematic) body.transform.position += body.velocity * deltaTime;
			List<Collider> colliders = Engine.Active<Collider>();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			foreach (Collider a in colliders)
				foreach (Collider b in colliders)
					if (a.id < b.id && a.gameObject != b.gameObject && a.Overlaps(b)) now.Add((a, b));
			foreach ((Collider a, Collider b) in now)
				if (!touching.Contains((a, b))) Touch(a, b, "Enter");
			foreach ((Collider a, Collider b) in touching)
				if (!now.Contains((a, b)) && !a.destroyed && !b.destroyed && a.gameObject.active && b.gameObject.active) Touch(a, b, "Exit");
			touching = now;
		}

		// Either is a trigger and one has a rigidbody: OnTrigger; else one has a non-kinematic rigidbody: OnCollision; on both sides.
		static void Touch(Collider a, Collider b, string phase) {
			Rigidbody ra = a.attachedRigidbody, rb = b.attachedRigidbody;
			if ((a.isTrigger || b.isTrigger) && (ra != null || rb != null)) {
				a.gameObject.SendMessage("OnTrigger" + phase, b, SendMessageOptions.DontRequireReceiver);
				b.gameObject.SendMessage("OnTrigger" + phase, a, SendMessageOptions.DontRequireReceiver);
			} else if (phase == "Enter" && !a.isTrigger && !b.isTrigger && (ra != null && !ra.isKinematic || rb != null && !rb.isKinematic)) {
				a.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = b.gameObject }, SendMessageOptions.DontRequireReceiver);
				b.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = a.gameObject }, SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
