// Stand-in for the Unity engine's value types (Vector3, Vector2, Quaternion, Color, Mathf, Random):
// only the members the game's scripts call, written from those calls.
using System;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }

		public static Vector3 zero => new Vector3(0, 0, 0);
		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator *(float d, Vector3 a) => a * d;
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public static bool operator ==(Vector3 a, Vector3 b) => (a - b).magnitude < 1e-5f;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object o) => o is Vector3 v && this == v;
		public override int GetHashCode() => HashCode.Combine(x, y, z);
		public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";

		/// <summary>Moves at most maxDistanceDelta toward target and lands exactly on it.</summary>
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
			Vector3 d = target - current;
			float m = d.magnitude;
			if (m <= maxDistanceDelta || m == 0f)
				return target;
			return current + d / m * maxDistanceDelta;
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	/// <summary>Kept as Euler angles; the scripts only set, compare and rotate about axes.</summary>
	public struct Quaternion {
		public Vector3 eulerAngles;

		public static Quaternion identity => new Quaternion();
		public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
		public static bool operator ==(Quaternion a, Quaternion b) => a.eulerAngles == b.eulerAngles;
		public static bool operator !=(Quaternion a, Quaternion b) => !(a == b);
		public override bool Equals(object o) => o is Quaternion q && this == q;
		public override int GetHashCode() => eulerAngles.GetHashCode();
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public static bool operator ==(Color x, Color y) => x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a;
		public static bool operator !=(Color x, Color y) => !(x == y);
		public override bool Equals(object o) => o is Color c && this == c;
		public override int GetHashCode() => HashCode.Combine(r, g, b, a);
	}

	public static class Mathf {
		public static float Floor(float f) => (float)Math.Floor(f);
		public static float Min(float a, float b) => Math.Min(a, b);
	}

	public static class Random {
		static readonly System.Random rng = new System.Random();

		/// <summary>The maximum is excluded.</summary>
		public static int Range(int min, int max) => min < max ? rng.Next(min, max) : min;
		/// <summary>The maximum is included.</summary>
		public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
	}
}
