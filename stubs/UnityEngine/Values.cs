// Stand-in for Unity 4's engine (UnityEngine.dll): the value types and maths the scripts use.
using System;
using System.Globalization;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance (Vector3 a, Vector3 b) {
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}

		/// <summary>
		/// Parts print with up to two decimals and no trailing zeros, so 1 prints as 1 in this
		/// stub, while Unity's own Vector3 prints one decimal each, as 1.0.
		/// </summary>
		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##})", x, y);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red {
			get { return new Color(1f, 0f, 0f, 1f); }
		}

		public static Color white {
			get { return new Color(1f, 1f, 1f, 1f); }
		}

		public static Color black {
			get { return new Color(0f, 0f, 0f, 1f); }
		}

		/// <summary>
		/// Unity prints each channel with three decimals, while this stub drops trailing zeros.
		/// </summary>
		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", r, g, b, a);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, width, height);
		}
	}

	public static class Mathf {
		internal static float Clamp (float value, float min, float max) {
			return value < min ? min : (value > max ? max : value);
		}

		public static float Clamp01 (float value) {
			return Clamp(value, 0f, 1f);
		}

		public static float Lerp (float a, float b, float t) {
			return a + (b - a) * Clamp01(t);
		}

		public static int RoundToInt (float f) {
			return (int)Math.Round(f);
		}
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		// max is exclusive.
		public static int Range (int min, int max) {
			return random.Next(min, max);
		}
	}
}
