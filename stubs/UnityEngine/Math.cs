/*
 * Stand-in for the Unity engine, not the engine: vectors, rotations and matrices with the engine's
 * conventions, handing the arithmetic on to System.Numerics. A Matrix4x4 holds its numerics matrix
 * in that library's row-vector form, so the engine's a * b (b applied first) is b.m * a.m there.
 */
using System;
using N = System.Numerics;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public Vector3 normalized { get { return N.Vector3.Normalize(this); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return (N.Vector3)a + (N.Vector3)b; }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return (N.Vector3)a - (N.Vector3)b; }
		public static Vector3 operator - (Vector3 a) { return -(N.Vector3)a; }
		public static Vector3 operator * (Vector3 a, float d) { return (N.Vector3)a * d; }
		public static implicit operator N.Vector3 (Vector3 v) { return new N.Vector3(v.x, v.y, v.z); }
		public static implicit operator Vector3 (N.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }
		public override string ToString () {
			return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public static Quaternion identity { get { return N.Quaternion.Identity; } }
		// Around z first, then x, then y, as the engine turns Euler angles given in degrees.
		public static Quaternion Euler (float x, float y, float z) {
			return N.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad);
		}
		public static Quaternion operator * (Quaternion a, Quaternion b) { return (N.Quaternion)a * (N.Quaternion)b; }
		public static Vector3 operator * (Quaternion q, Vector3 v) { return N.Vector3.Transform(v, q); }
		public static implicit operator N.Quaternion (Quaternion q) { return new N.Quaternion(q.x, q.y, q.z, q.w); }
		public static implicit operator Quaternion (N.Quaternion q) { return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W }; }

		internal static Quaternion Inverse (Quaternion q) {
			return N.Quaternion.Inverse(q);
		}
		// Turns forward onto the given direction, keeping the world's up above.
		internal static Quaternion LookRotation (Vector3 forward) {
			N.Vector3 f = N.Vector3.Normalize(forward);
			N.Vector3 r = N.Vector3.Normalize(N.Vector3.Cross(N.Vector3.UnitY, f));
			N.Vector3 u = N.Vector3.Cross(f, r);
			return N.Quaternion.CreateFromRotationMatrix(new N.Matrix4x4(r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1));
		}
		// The angles Euler would take, in degrees from 0 to 360.
		internal Vector3 eulerAngles {
			get {
				float ax = MathF.Asin(Math.Clamp(-2 * (y * z - x * w), -1, 1));
				float ay = MathF.Atan2(2 * (x * z + y * w), 1 - 2 * (x * x + y * y));
				float az = MathF.Atan2(2 * (x * y + z * w), 1 - 2 * (x * x + z * z));
				return new Vector3(Degrees(ax), Degrees(ay), Degrees(az));
			}
		}
		static float Degrees (float radians) {
			return Mathf.Repeat(radians / Mathf.Deg2Rad, 360);
		}
	}

	public struct Matrix4x4 {
		internal N.Matrix4x4 m;

		public static Matrix4x4 operator * (Matrix4x4 a, Matrix4x4 b) { return new Matrix4x4 { m = b.m * a.m }; }
		public Vector3 MultiplyPoint (Vector3 p) { return N.Vector3.Transform(p, m); }
		public Vector3 MultiplyVector (Vector3 v) { return N.Vector3.TransformNormal(v, m); }

		internal static Matrix4x4 TRS (Vector3 t, Quaternion r, Vector3 s) {
			return new Matrix4x4 { m = N.Matrix4x4.CreateScale(s) * N.Matrix4x4.CreateFromQuaternion(r) * N.Matrix4x4.CreateTranslation(t) };
		}
		internal Matrix4x4 inverse {
			get {
				N.Matrix4x4 i;
				N.Matrix4x4.Invert(m, out i);
				return new Matrix4x4 { m = i };
			}
		}
	}

	public static class Mathf {
		internal const float Deg2Rad = MathF.PI / 180;

		public static float Lerp (float a, float b, float t) {
			return a + (b - a) * Math.Clamp(t, 0, 1);
		}
		// Goes the shortest way round, so 350 to 10 passes through 0.
		public static float LerpAngle (float a, float b, float t) {
			float delta = Repeat(b - a, 360);
			if (delta > 180)
				delta -= 360;
			return a + delta * Math.Clamp(t, 0, 1);
		}
		internal static float Repeat (float t, float length) {
			return t - MathF.Floor(t / length) * length;
		}
	}
}
