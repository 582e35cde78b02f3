// Stand-in for the Unity engine: vectors and rotations, with the math handed on to System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }

		// The rotation whose forward (+z) is along forward, with its up toward the world's up.
		public static Quaternion LookRotation (Vector3 forward) {
			N.Vector3 f = new N.Vector3 (forward.x, forward.y, forward.z);
			if (f == N.Vector3.Zero)
				return identity;
			return From (N.Quaternion.CreateFromRotationMatrix (N.Matrix4x4.CreateWorld (N.Vector3.Zero, -f, N.Vector3.UnitY)));
		}

		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
			return From (N.Quaternion.Slerp (new N.Quaternion (a.x, a.y, a.z, a.w), new N.Quaternion (b.x, b.y, b.z, b.w), Math.Clamp (t, 0f, 1f)));
		}

		static Quaternion From (N.Quaternion q) {
			return new Quaternion (q.X, q.Y, q.Z, q.W);
		}

		public override string ToString () {
			return FormattableString.Invariant ($"({x:F3}, {y:F3}, {z:F3}, {w:F3})");
		}
	}
}
