/*
 * Stand-in for the Unity engine, not the engine: cameras, rays and box colliders. A camera maps a
 * screen point orthographically, one pixel to one world unit along its right and up axes, and
 * looks along its forward axis. A collider is an axis-aligned box centred on its transform's world
 * position, as large as its localScale.
 */
using System;

namespace UnityEngine {
	public class Camera : Component {
		// The first camera of the scene on an active object.
		public static Camera main {
			get {
				GameObject g = Host.scene.Find(o => o.activeInHierarchy && o.GetComponent<Camera>() != null);
				return g == null ? null : g.GetComponent<Camera>();
			}
		}
		public Ray ScreenPointToRay (Vector3 position) {
			Quaternion r = transform.rotation;
			return new Ray(transform.position + r * new Vector3(position.x, position.y, 0), r * Vector3.forward);
		}
	}

	public struct Ray {
		internal Vector3 origin, direction;

		public Ray (Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public class Collider : Component {
		internal Vector3 min { get { return transform.position - Half(); } }
		internal Vector3 max { get { return transform.position + Half(); } }
		Vector3 Half () {
			Vector3 s = transform.localScale;
			return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) * 0.5f;
		}
		internal bool Overlaps (Collider other) {
			Vector3 a = min, b = max, c = other.min, d = other.max;
			return a.x < d.x && c.x < b.x && a.y < d.y && c.y < b.y && a.z < d.z && c.z < b.z;
		}
		// Distance along the ray to where it enters the box; infinity when it misses or starts inside.
		internal float Enter (Ray ray) {
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++) {
				if (d[i] == 0) {
					if (o[i] < lo[i] || o[i] > hi[i])
						return float.PositiveInfinity;
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near >= 0 && near <= far ? near : float.PositiveInfinity;
		}
	}

	public static class Physics {
		// The nearest active collider that the ray enters within distance.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance) {
			hitInfo = new RaycastHit();
			ray.direction = System.Numerics.Vector3.Normalize(ray.direction);
			float nearest = distance;
			foreach (GameObject g in Host.scene) {
				Collider c = g.GetComponent<Collider>();
				if (c == null || !g.activeInHierarchy)
					continue;
				float t = c.Enter(ray);
				if (t <= nearest) {
					nearest = t;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
