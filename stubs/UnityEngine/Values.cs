// Stand-in for the Unity engine: the value types and maths that the scripts use.
using System;
using System.Globalization;
using System.Linq;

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

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F3}, {1:F3}, {2:F3})", x, y, z);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1f;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public struct GradientColorKey
    {
        public Color color;
        public float time;

        public GradientColorKey(Color color, float time)
        {
            this.color = color;
            this.time = time;
        }
    }

    public class Gradient
    {
        public GradientColorKey[] colorKeys;

        /// <summary>Linear between the keys either side of time, held at the first and last key.</summary>
        public Color Evaluate(float time)
        {
            GradientColorKey[] keys = colorKeys.OrderBy(k => k.time).ToArray();
            if (time <= keys[0].time) return keys[0].color;
            for (int i = 1; i < keys.Length; i++)
            {
                if (time > keys[i].time) continue;
                Color a = keys[i - 1].color, b = keys[i].color;
                float t = (time - keys[i - 1].time) / (keys[i].time - keys[i - 1].time);
                // Unity's Gradient also blends alpha keys; this stub has none, so the alpha is
                // always 1.
                return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t);
            }
            return keys[keys.Length - 1].color;
        }
    }

    public static class Mathf
    {
        /// <summary>Halves go to the even neighbour, as in the engine.</summary>
        public static int RoundToInt(float f)
        {
            return (int)Math.Round(f);
        }
    }
}
