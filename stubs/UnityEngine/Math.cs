// Stand-in for Unity: vector, rotation, colour and rectangle values, plain.
using System;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);

		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal Vector3(N.Vector3 v) : this(v.X, v.Y, v.Z)
		{
		}

		internal N.Vector3 n => new N.Vector3(x, y, z);

		public static Vector3 zero => new Vector3();

		public static Vector3 one => new Vector3(1, 1, 1);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.n + b.n);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.n - b.n);

		public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.n * f);

		public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.n * b.n);

		public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";

		public float magnitude => n.Length();

		public Vector3 normalized => n == N.Vector3.Zero ? this : new Vector3(N.Vector3.Normalize(n));
	}

	public struct Quaternion
	{
		internal N.Quaternion q;

		public static Quaternion identity => new Quaternion { q = N.Quaternion.Identity };

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion { q = a.q * b.q };

		public static Vector3 operator *(Quaternion a, Vector3 v) => new Vector3(N.Vector3.Transform(v.n, a.q));

		public static Quaternion Inverse(Quaternion a) => new Quaternion { q = N.Quaternion.Inverse(a.q) };

		public static Quaternion LookRotation(Vector3 f) => new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(System.MathF.Atan2(f.x, f.z), 0, 0) };

		public static Quaternion Euler(Vector3 e) => new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(e.y / 57.29578f, e.x / 57.29578f, e.z / 57.29578f) };

		public Vector3 eulerAngles
		{
			get
			{
				N.Matrix4x4 m = N.Matrix4x4.CreateFromQuaternion(q);
				return new Vector3(MathF.Asin(-m.M32), MathF.Atan2(m.M31, m.M33), MathF.Atan2(m.M12, m.M22)) * 57.29578f;
			}
		}
	}

	public struct Color
	{
		public float r, g, b, a;
	}

	public struct Rect
	{
		public float x, y, width, height;
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = new Vector3(N.Vector3.Normalize(direction.n));
		}

		public Vector3 GetPoint(float distance) => origin + direction * distance;
	}
}
