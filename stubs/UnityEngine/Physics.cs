// Stand-in for the Unity engine's physics: every Collider is a sphere of `radius` around its
// transform. No gravity and no forces; triggers are sent by Engine when two spheres start to touch.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public float radius = 0.5f;
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
	}

	public static class Physics
	{
		/// <summary>The colliders on active objects of the scene.</summary>
		internal static List<Collider> Colliders()
		{
			var list = new List<Collider>();
			foreach (GameObject go in Engine.Objects())
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (c is Collider col && !col.destroyed)
							list.Add(col);
			return list;
		}

		/// <summary>The colliders that touch the sphere.</summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return Colliders().FindAll(c => Vector3.Distance(c.transform.position, position) <= c.radius + radius).ToArray();
		}

		/// <summary>The nearest collider along the ray, skipping one that holds the ray's origin.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float nearest = maxDistance;
			foreach (Collider c in Colliders())
			{
				Vector3 toOrigin = ray.origin - c.transform.position;
				double b = Vector3.Dot(toOrigin, ray.direction);
				double inside = (double)toOrigin.x * toOrigin.x + (double)toOrigin.y * toOrigin.y + (double)toOrigin.z * toOrigin.z - (double)c.radius * c.radius;
				double discriminant = b * b - inside;
				if (inside <= 0 || discriminant < 0)
					continue;
				float distance = (float)(-b - Math.Sqrt(discriminant));
				if (distance < 0 || distance > nearest)
					continue;
				nearest = distance;
				hitInfo.collider = c;
				hitInfo.point = ray.origin + ray.direction * distance;
			}
			return hitInfo.collider != null;
		}
	}
}
