// Stand-in for Unity: box colliders and ray casts against them, plain.
using System;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
	public class BoxCollider : Collider
	{
		public Vector3 center, size;
	}

	public struct RaycastHit
	{
		public Vector3 point;

		public Collider collider;
	}

	public static class Physics
	{
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) => Engine.objects.Where(o => o.active && (layerMask & 1 << o.layer) != 0).SelectMany(o => o.components.OfType<BoxCollider>()).Select(c => (c, t: cast(c, ray))).Where(h => h.t >= 0 && h.t <= distance).OrderBy(h => h.t).Select(h => new RaycastHit { collider = h.c, point = ray.GetPoint(h.t) }).ToArray();

		private static float cast(BoxCollider c, Ray r)
		{
			N.Vector3 o = (r.origin - c.transform.position - c.center).n, a = (c.size.n / -2 - o) / r.direction.n, b = (c.size.n / 2 - o) / r.direction.n, lo = N.Vector3.Min(a, b), hi = N.Vector3.Max(a, b);
			float near = Math.Max(lo.X, Math.Max(lo.Y, lo.Z));
			return near <= Math.Min(hi.X, Math.Min(hi.Y, hi.Z)) ? near : -1;
		}
	}
}
