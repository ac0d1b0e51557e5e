// Stand-in for the Unity engine (UnityEngine): plain 2D physics. Boxes are axis-aligned
// (size x scale, centred on the position); bodies move by velocity and gravity each fixed step.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		internal virtual void box (out float min_x, out float min_y, out float max_x, out float max_y)
		{
			Vector3 p = transform.position;
			min_x = max_x = p.x;
			min_y = max_y = p.y;
		}

		internal bool live { get { return enabled && !destroyed && gameObject.activeSelf && !gameObject.destroyed; } }

		internal bool overlaps (Collider2D other)
		{
			box (out float ax0, out float ay0, out float ax1, out float ay1);
			other.box (out float bx0, out float by0, out float bx1, out float by1);
			return ax0 <= bx1 && bx0 <= ax1 && ay0 <= by1 && by0 <= ay1;
		}

		internal bool contains (Vector2 p)
		{
			box (out float x0, out float y0, out float x1, out float y1);
			return p.x >= x0 && p.x <= x1 && p.y >= y0 && p.y <= y1;
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = Vector2.one;
		public Vector2 offset;

		/// <summary>
		/// Rotation is ignored, so the box stays axis-aligned; Unity turns a BoxCollider2D with its
		/// transform.
		/// </summary>
		internal override void box (out float min_x, out float min_y, out float max_x, out float max_y)
		{
			Vector3 p = transform.position;
			Vector3 s = transform.localScale;
			float w = Math.Abs (size.x * s.x) / 2, h = Math.Abs (size.y * s.y) / 2;
			float cx = p.x + offset.x * s.x, cy = p.y + offset.y * s.y;
			min_x = cx - w; max_x = cx + w;
			min_y = cy - h; max_y = cy + h;
		}
	}

	/// <summary>
	/// Only velocity and gravityScale are read; mass has no effect and bodies pass through
	/// colliders, whereas Unity resolves collisions.
	/// </summary>
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1f;
		public float mass = 1f;
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;
		public float distance;
		public Transform transform { get { return collider?.transform; } }
	}

	public static class Physics2D
	{
		public static Vector2 gravity = new Vector2 (0, -9.81f);

		internal static List<Collider2D> live_colliders ()
		{
			List<Collider2D> list = new List<Collider2D> ();
			foreach (GameObject go in GameObject.all)
				if (go.activeSelf)
					foreach (Component c in go.component_list)
						if (c is Collider2D col && col.live) list.Add (col);
			return list;
		}

		/// <summary>Moves every simulated body of an active object by one fixed step.</summary>
		internal static void step ()
		{
			float dt = Time.fixedDeltaTime;
			foreach (GameObject go in GameObject.all.ToArray ()) {
				if (!go.activeSelf) continue;
				Rigidbody2D body = go.GetComponent<Rigidbody2D> ();
				if (body == null) continue;
				body.velocity += gravity * body.gravityScale * dt;
				go.transform.position += (Vector3)(body.velocity * dt);
			}
		}

		/// <summary>The nearest live collider that the ray from origin along direction crosses.</summary>
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction)
		{
			Vector2 d = direction.normalized;
			RaycastHit2D best = new RaycastHit2D ();
			float best_t = float.PositiveInfinity;
			foreach (Collider2D c in live_colliders ()) {
				c.box (out float x0, out float y0, out float x1, out float y1);
				if (!slab (origin.x, d.x, x0, x1, out float tx0, out float tx1)) continue;
				if (!slab (origin.y, d.y, y0, y1, out float ty0, out float ty1)) continue;
				float enter = Math.Max (Math.Max (tx0, ty0), 0f);
				float exit = Math.Min (tx1, ty1);
				if (enter > exit || enter >= best_t) continue;
				best_t = enter;
				best = new RaycastHit2D { collider = c, distance = enter, point = origin + d * enter };
			}
			return best;
		}

		static bool slab (float o, float d, float min, float max, out float t0, out float t1)
		{
			if (Math.Abs (d) < 1e-9f) {
				t0 = float.NegativeInfinity; t1 = float.PositiveInfinity;
				return o >= min && o <= max;
			}
			float a = (min - o) / d, b = (max - o) / d;
			t0 = Math.Min (a, b); t1 = Math.Max (a, b);
			return true;
		}

		/// <summary>The collider made last among those under the point.</summary>
		public static Collider2D OverlapPoint (Vector2 point)
		{
			Collider2D found = null;
			foreach (Collider2D c in live_colliders ())
				if (c.contains (point)) found = c;
			return found;
		}
	}
}
