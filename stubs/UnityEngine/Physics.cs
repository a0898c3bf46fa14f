// Stand-in for Unity: colliders, ray casts, rigidbodies and their meetings, plain.
using System;
using System.Collections.Generic;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
	public class BoxCollider : Collider
	{
		public Vector3 center, size;
	}

	public class SphereCollider : Collider
	{
		public float radius;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;

		public float drag, angularDrag;
	}

	public class Collision
	{
		public Vector3 relativeVelocity;
	}

	public struct RaycastHit
	{
		public Vector3 point;

		public Collider collider;
	}

	public static class Physics
	{
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) => Engine.objects.Where(o => o.active && (layerMask & 1 << o.layer) != 0).SelectMany(o => o.components.OfType<BoxCollider>()).Select(c => (c, t: cast(c, ray))).Where(h => h.t >= 0 && h.t <= distance).OrderBy(h => h.t).Select(h => new RaycastHit { collider = h.c, point = ray.GetPoint(h.t) }).ToArray();

		private static HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>(), touching = new HashSet<(Collider, Collider)>();

		public static void IgnoreCollision(Collider a, Collider b)
		{
			ignored.Add((a, b));
			ignored.Add((b, a));
		}

		internal static void step()
		{
			float dt = Time.fixedDeltaTime;
			Rigidbody[] bodies = Engine.objects.Where(o => o.active).SelectMany(o => o.components.OfType<Rigidbody>()).ToArray();
			foreach (Rigidbody r in bodies)
			{
				r.velocity = r.velocity * Math.Max(0, 1 - r.drag * dt);
				r.angularVelocity = r.angularVelocity * Math.Max(0, 1 - r.angularDrag * dt);
				r.transform.position += r.velocity * dt;
				r.transform.rotation = Quaternion.Euler(r.angularVelocity * (dt * 57.29578f)) * r.transform.rotation;
			}
			foreach (Rigidbody a in bodies)
			{
				foreach (Rigidbody b in bodies)
				{
					var pair = (a.GetComponent<SphereCollider>() as Collider, b.GetComponent<SphereCollider>() as Collider);
					if (a == b || ignored.Contains(pair) || (a.transform.position - b.transform.position).magnitude > ((SphereCollider)pair.Item1).radius + ((SphereCollider)pair.Item2).radius)
					{
						touching.Remove(pair);
					}
					else if (touching.Add(pair))
					{
						a.SendMessage("OnCollisionEnter", new Collision { relativeVelocity = b.velocity - a.velocity });
					}
				}
			}
		}

		private static float cast(BoxCollider c, Ray r)
		{
			N.Vector3 o = (r.origin - c.transform.position - c.center).n, a = (c.size.n / -2 - o) / r.direction.n, b = (c.size.n / 2 - o) / r.direction.n, lo = N.Vector3.Min(a, b), hi = N.Vector3.Max(a, b);
			float near = Math.Max(lo.X, Math.Max(lo.Y, lo.Z));
			return near <= Math.Min(hi.X, Math.Min(hi.Y, hi.Z)) ? near : -1;
		}
	}
}
