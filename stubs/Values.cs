// A plain stand-in for Unity's engine, not Unity itself: the value types the game's scripts use.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	/// <summary>
	/// Euler angles turn about z, then x, then y, as Unity's do. Kept in doubles so that angles read
	/// back as they were set.
	/// </summary>
	public struct Quaternion
	{
		readonly double x, y, z, w;

		Quaternion(double x, double y, double z, double w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion Euler(float x, float y, float z) => Euler(new Vector3(x, y, z));

		public static Quaternion Euler(Vector3 angles) => Turn(0, 1, 0, angles.y) * Turn(1, 0, 0, angles.x) * Turn(0, 0, 1, angles.z);

		static Quaternion Turn(double ax, double ay, double az, double degrees)
		{
			double half = degrees * Math.PI / 360, sin = Math.Sin(half);
			return new Quaternion(ax * sin, ay * sin, az * sin, Math.Cos(half));
		}

		public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			var turned = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
			return new Vector3((float)turned.x, (float)turned.y, (float)turned.z);
		}

		public Vector3 eulerAngles
		{
			get
			{
				double toDegrees = 180 / Math.PI, sinX = Math.Clamp(2 * (w * x - y * z), -1, 1);
				double ax = Math.Asin(sinX), ay, az = 0;
				// Facing straight up or down, y and z turn about the same axis: all of it goes to y.
				if (Math.Abs(sinX) > 0.999999)
					ay = Math.Atan2(2 * (w * y - x * z), 1 - 2 * (y * y + z * z));
				else
				{
					ay = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
					az = Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
				}
				return new Vector3(Transform.Wrap(ax * toDegrees), Transform.Wrap(ay * toDegrees), Transform.Wrap(az * toDegrees));
			}
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector3 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red => new Color(1, 0, 0, 1);
		public static Color yellow => new Color(1, 0.92f, 0.016f, 1);
		public static Color blue => new Color(0, 0, 1, 1);
		public static Color black => new Color(0, 0, 0, 1);
		public static Color white => new Color(1, 1, 1, 1);
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		/// <summary>
		/// Never returns max here, because NextDouble stays below 1, whereas Unity's float Range
		/// includes max.
		/// </summary>
		public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);

		public static int Range(int min, int max) => source.Next(min, max);
	}
}
