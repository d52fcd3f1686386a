// Stand-in for UnityEngine.Physics: rays against sphere colliders, and trigger messages when two
// sphere colliders start to overlap (done each frame by Engine).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics
	{
		static HashSet<(SphereCollider, SphereCollider)> Touching = new HashSet<(SphereCollider, SphereCollider)>();

		static List<SphereCollider> Live()
		{
			var list = new List<SphereCollider>();
			foreach (var c in Engine.Find(typeof(SphereCollider), false))
			{
				var s = (SphereCollider)c;
				if (s.enabled && !Engine.Dying(s.gameObject))
					list.Add(s);
			}
			return list;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			bool found = false;
			foreach (var s in Live())
			{
				Vector3 oc = ray.origin - s.transform.position;
				float b = Vector3.Dot(oc, ray.direction);
				float c = oc.sqrMagnitude - s.WorldRadius * s.WorldRadius;
				float disc = b * b - c;
				if (disc < 0)
					continue;
				// A sphere that holds the origin is hit at distance 0 here; Unity's Raycast skips
				// colliders the ray starts inside.
				float t = -b - (float)Math.Sqrt(disc);
				if (t < 0)
					t = 0;
				if (t > maxDistance || (found && t >= hitInfo.distance))
					continue;
				found = true;
				hitInfo = new RaycastHit { collider = s, distance = t, point = ray.origin + ray.direction * t };
			}
			return found;
		}

		internal static void Reset()
		{
			Touching.Clear();
		}

		/// <summary>
		/// Only OnTriggerEnter is sent; Unity also sends OnTriggerStay and OnTriggerExit.
		/// </summary>
		internal static void Step()
		{
			var live = Live();
			var now = new HashSet<(SphereCollider, SphereCollider)>();
			for (int i = 0; i < live.Count; ++i)
				for (int j = i + 1; j < live.Count; ++j)
				{
					var a = live[i];
					var b = live[j];
					float r = a.WorldRadius + b.WorldRadius;
					if ((a.transform.position - b.transform.position).sqrMagnitude <= r * r)
						now.Add((a, b));
				}
			foreach (var pair in now)
			{
				if (Touching.Contains(pair))
					continue;
				var (a, b) = pair;
				if (a.destroyed || b.destroyed)
					continue;
				Engine.Send(a.gameObject, "OnTriggerEnter", b, true);
				Engine.Send(b.gameObject, "OnTriggerEnter", a, true);
			}
			Touching = now;
		}
	}
}
