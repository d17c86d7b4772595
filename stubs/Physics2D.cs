// Stand-in for UnityEngine's 2D physics and camera: box triggers (enter, stay, exit on both objects),
// the raycast of a point, and Camera.main, whose screen maps 1:1 onto the world.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Collider2D : Behaviour {
	}

	public class BoxCollider2D : Collider2D {
		public Vector2 size = new Vector2(1, 1);

		internal bool Contains (Vector2 point, Vector2 extent) {
			Vector3 centre = transform.position;
			return Math.Abs(point.x - centre.x) * 2 < size.x + extent.x && Math.Abs(point.y - centre.y) * 2 < size.y + extent.y;
		}
	}

	public struct RaycastHit2D {
		public Collider2D collider;

		public Transform transform {
			get { return collider == null ? null : collider.transform; }
		}

		public static implicit operator bool (RaycastHit2D hit) {
			return hit.collider != null;
		}
	}

	public static class Physics2D {
		static HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();

		/// <summary>
		/// The direction is ignored and only a collider containing the origin counts, unlike Unity,
		/// which casts the ray along that direction.
		/// </summary>
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			return new RaycastHit2D { collider = Engine.Live<BoxCollider2D>().Find(c => c.Contains(origin, Vector2.zero)) };
		}

		/// <summary>
		/// Any overlapping pair gets trigger messages here with no trigger flag or Rigidbody2D,
		/// unlike Unity.
		/// </summary>
		internal static void Step () {
			List<BoxCollider2D> colliders = Engine.Live<BoxCollider2D>();
			HashSet<(BoxCollider2D, BoxCollider2D)> now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
			for (int i = 0; i < colliders.Count; i++) {
				for (int j = i + 1; j < colliders.Count; j++) {
					if (colliders[i].Contains(colliders[j].transform.position, colliders[j].size)) now.Add((colliders[i], colliders[j]));
				}
			}
			foreach ((BoxCollider2D a, BoxCollider2D b) in now) {
				Touch(a, b, touching.Remove((a, b)) || touching.Remove((b, a)) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
			}
			foreach ((BoxCollider2D a, BoxCollider2D b) in touching) Touch(a, b, "OnTriggerExit2D");
			touching = now;
		}

		static void Touch (BoxCollider2D a, BoxCollider2D b, string message) {
			Engine.Send(a.gameObject, message, b);
			Engine.Send(b.gameObject, message, a);
		}
	}

	public class Camera : Behaviour {
		public static Camera main {
			get { return Engine.Live<Camera>().Find(c => c.gameObject.tag == "MainCamera"); }
		}

		public Vector3 ScreenToWorldPoint (Vector3 position) {
			return position;
		}
	}
}
