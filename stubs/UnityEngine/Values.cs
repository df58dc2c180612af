// Stand-in for the Unity engine's value types (Vector3, Color, Rect, Ray, RaycastHit), Mathf and
// Texture2D: only the members the game's scripts and Fader call.
using System;
using System.Globalization;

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

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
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

		public static Color black => new Color(0, 0, 0, 1);

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F2}, {1:F2}, {2:F2}, {3:F2})", r, g, b, a);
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
	}

	/// <summary>
	/// Unlike Unity's Ray, which also carries a direction, this one holds only an origin;
	/// Physics.Raycast here treats it as looking along z.
	/// </summary>
	public struct Ray
	{
		public Vector3 origin;

		public Ray(Vector3 origin)
		{
			this.origin = origin;
		}
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public class Texture2D : Object
	{
		public static Texture2D whiteTexture { get; } = new Texture2D();
	}

	public static class Mathf
	{
		public static int RoundToInt(float f)
		{
			return (int)Math.Round(f);
		}

		public static float Clamp01(float value)
		{
			return Math.Clamp(value, 0f, 1f);
		}
	}
}
