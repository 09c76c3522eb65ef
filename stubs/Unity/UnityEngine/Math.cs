// Stand-in for Unity (UnityEngine value types): vectors, quaternion, color, rect, bounds, Mathf, Random.
using System;
using System.Globalization;

namespace UnityEngine {
  [Serializable]
  public struct Vector2 : IEquatable<Vector2> {
    public float x;
    public float y;

    public Vector2(float x, float y) { this.x = x; this.y = y; }

    public static Vector2 zero { get { return new Vector2(0f, 0f); } }
    public static Vector2 one { get { return new Vector2(1f, 1f); } }
    public static Vector2 up { get { return new Vector2(0f, 1f); } }
    public static Vector2 down { get { return new Vector2(0f, -1f); } }
    public static Vector2 left { get { return new Vector2(-1f, 0f); } }
    public static Vector2 right { get { return new Vector2(1f, 0f); } }
    public float sqrMagnitude { get { return x * x + y * y; } }
    public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }
    public Vector2 normalized { get { var m = magnitude; return m > 1e-5f ? this / m : zero; } }

    public static float Distance(Vector2 a, Vector2 b) { return (a - b).magnitude; }
    public static float Dot(Vector2 a, Vector2 b) { return a.x * b.x + a.y * b.y; }
    public static Vector2 Lerp(Vector2 a, Vector2 b, float t) { t = Mathf.Clamp01(t); return a + (b - a) * t; }
    public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
    public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
    public static Vector2 operator -(Vector2 a) { return new Vector2(-a.x, -a.y); }
    public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
    public static Vector2 operator *(float d, Vector2 a) { return a * d; }
    public static Vector2 operator /(Vector2 a, float d) { return new Vector2(a.x / d, a.y / d); }
    public static bool operator ==(Vector2 a, Vector2 b) { return (a - b).sqrMagnitude < 1e-10f; }
    public static bool operator !=(Vector2 a, Vector2 b) { return !(a == b); }
    public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
    public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    public bool Equals(Vector2 o) { return x.Equals(o.x) && y.Equals(o.y); }
    public override bool Equals(object o) { return o is Vector2 && Equals((Vector2)o); }
    public override int GetHashCode() { return HashCode.Combine(x, y); }
    public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x, y); }
  }

  [Serializable]
  public struct Vector3 : IEquatable<Vector3> {
    public float x;
    public float y;
    public float z;

    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public Vector3(float x, float y) : this(x, y, 0f) { }

    public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
    public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
    public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
    public static Vector3 down { get { return new Vector3(0f, -1f, 0f); } }
    public static Vector3 left { get { return new Vector3(-1f, 0f, 0f); } }
    public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
    public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }
    public static Vector3 back { get { return new Vector3(0f, 0f, -1f); } }
    public float sqrMagnitude { get { return x * x + y * y + z * z; } }
    public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }
    public Vector3 normalized { get { var m = magnitude; return m > 1e-5f ? this / m : zero; } }

    public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }
    public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
    public static Vector3 Cross(Vector3 a, Vector3 b) { return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
    public static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { t = Mathf.Clamp01(t); return a + (b - a) * t; }
    public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
    public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
    public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    public static Vector3 operator *(float d, Vector3 a) { return a * d; }
    public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
    public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).sqrMagnitude < 1e-10f; }
    public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
    public bool Equals(Vector3 o) { return x.Equals(o.x) && y.Equals(o.y) && z.Equals(o.z); }
    public override bool Equals(object o) { return o is Vector3 && Equals((Vector3)o); }
    public override int GetHashCode() { return HashCode.Combine(x, y, z); }
    public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z); }
  }

  [Serializable]
  public struct Vector4 {
    public float x;
    public float y;
    public float z;
    public float w;

    public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    public static Vector4 zero { get { return new Vector4(0f, 0f, 0f, 0f); } }
    public static implicit operator Vector4(Vector3 v) { return new Vector4(v.x, v.y, v.z, 0f); }
    public static implicit operator Vector4(Vector2 v) { return new Vector4(v.x, v.y, 0f, 0f); }
  }

  [Serializable]
  public struct Quaternion {
    public float x;
    public float y;
    public float z;
    public float w;

    public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

    public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

    // Unity's order: z, then x, then y (q = qy * qx * qz).
    public static Quaternion Euler(float ex, float ey, float ez) {
      double hx = ex * Mathf.Deg2Rad / 2, hy = ey * Mathf.Deg2Rad / 2, hz = ez * Mathf.Deg2Rad / 2;
      double cx = Math.Cos(hx), sx = Math.Sin(hx), cy = Math.Cos(hy), sy = Math.Sin(hy), cz = Math.Cos(hz), sz = Math.Sin(hz);
      return new Quaternion((float)(cy * sx * cz + sy * cx * sz), (float)(sy * cx * cz - cy * sx * sz),
        (float)(cy * cx * sz - sy * sx * cz), (float)(cy * cx * cz + sy * sx * sz));
    }

    public static Quaternion Euler(Vector3 e) { return Euler(e.x, e.y, e.z); }

    public Vector3 eulerAngles {
      get {
        double sinX = Math.Max(-1.0, Math.Min(1.0, 2.0 * (w * x - y * z)));
        double ex = Math.Asin(sinX);
        double ey = Math.Atan2(2.0 * (x * z + w * y), 1.0 - 2.0 * (x * x + y * y));
        double ez = Math.Atan2(2.0 * (x * y + w * z), 1.0 - 2.0 * (x * x + z * z));
        return new Vector3(Norm(ex), Norm(ey), Norm(ez));
      }
      set { this = Euler(value); }
    }

    static float Norm(double rad) {
      return Mathf.Repeat((float)(rad * Mathf.Rad2Deg), 360f);
    }

    public static float Dot(Quaternion a, Quaternion b) { return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w; }

    public static float Angle(Quaternion a, Quaternion b) {
      float dot = Math.Min(Math.Abs(Dot(a, b)), 1f);
      return dot > 0.999999f ? 0f : (float)(Math.Acos(dot) * 2.0 * Mathf.Rad2Deg);
    }

    public static Quaternion AngleAxis(float angle, Vector3 axis) {
      var n = axis.normalized;
      double h = angle * Mathf.Deg2Rad / 2;
      float s = (float)Math.Sin(h);
      return new Quaternion(n.x * s, n.y * s, n.z * s, (float)Math.Cos(h));
    }

    public static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

    public static Quaternion operator *(Quaternion a, Quaternion b) {
      return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
        a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
    }

    public static Vector3 operator *(Quaternion q, Vector3 v) {
      var r = q * new Quaternion(v.x, v.y, v.z, 0f) * Inverse(q);
      return new Vector3(r.x, r.y, r.z);
    }

    public static bool operator ==(Quaternion a, Quaternion b) { return Dot(a, b) > 0.999999f; }
    public static bool operator !=(Quaternion a, Quaternion b) { return !(a == b); }
    /// <summary>
    /// Equals uses the same dot-product tolerance as ==, so nearly equal rotations compare equal;
    /// Unity's Equals compares the four components exactly.
    /// </summary>
    public override bool Equals(object o) { return o is Quaternion && this == (Quaternion)o; }
    public override int GetHashCode() { return HashCode.Combine(x, y, z, w); }
  }

  [Serializable]
  public struct Color : IEquatable<Color> {
    public float r;
    public float g;
    public float b;
    public float a;

    public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    public Color(float r, float g, float b) : this(r, g, b, 1f) { }

    public static Color white { get { return new Color(1f, 1f, 1f); } }
    public static Color black { get { return new Color(0f, 0f, 0f); } }
    public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
    public static Color grey { get { return gray; } }
    public static Color red { get { return new Color(1f, 0f, 0f); } }
    public static Color green { get { return new Color(0f, 1f, 0f); } }
    public static Color blue { get { return new Color(0f, 0f, 1f); } }
    public static Color yellow { get { return new Color(1f, 0.92156863f, 0.015686275f); } }
    public static Color clear { get { return new Color(0f, 0f, 0f, 0f); } }

    public static Color Lerp(Color x, Color y, float t) {
      t = Mathf.Clamp01(t);
      return new Color(x.r + (y.r - x.r) * t, x.g + (y.g - x.g) * t, x.b + (y.b - x.b) * t, x.a + (y.a - x.a) * t);
    }

    public static Color operator *(Color c, float d) { return new Color(c.r * d, c.g * d, c.b * d, c.a * d); }
    /// <summary>
    /// Each channel is compared on its own within 1e-5; Unity compares the squared distance over
    /// all four channels with 1e-10, so channels each off by 9e-6 are equal here but not in Unity
    /// (sum of squares 3.24e-10).
    /// </summary>
    public static bool operator ==(Color x, Color y) { return Math.Abs(x.r - y.r) < 1e-5f && Math.Abs(x.g - y.g) < 1e-5f && Math.Abs(x.b - y.b) < 1e-5f && Math.Abs(x.a - y.a) < 1e-5f; }
    public static bool operator !=(Color x, Color y) { return !(x == y); }
    /// <summary>
    /// Equals uses the tolerance of == here; Unity's Equals(Color) compares the channels exactly.
    /// </summary>
    public bool Equals(Color o) { return this == o; }
    public override bool Equals(object o) { return o is Color && this == (Color)o; }
    public override int GetHashCode() { return HashCode.Combine(r, g, b, a); }
    public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
  }

  [Serializable]
  public struct Color32 {
    public byte r;
    public byte g;
    public byte b;
    public byte a;

    public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

    static byte ToByte(float f) { return (byte)Math.Round(Mathf.Clamp01(f) * 255f); }
    public static implicit operator Color32(Color c) { return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a)); }
    public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
  }

  [Serializable]
  public struct Rect {
    public float x;
    public float y;
    public float width;
    public float height;

    public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    public Rect(Vector2 position, Vector2 size) : this(position.x, position.y, size.x, size.y) { }

    public Vector2 position { get { return new Vector2(x, y); } }
    public Vector2 size { get { return new Vector2(width, height); } }
    public Vector2 center { get { return new Vector2(x + width / 2f, y + height / 2f); } }
    /// <summary>
    /// xMin and yMin take the smaller edge and xMax and yMax the larger, so x = 10 with width = -4
    /// gives xMin 6 and xMax 10; Unity returns x itself as xMin and x + width as xMax, giving 10
    /// and 6.
    /// </summary>
    public float xMin { get { return Math.Min(x, x + width); } }
    public float xMax { get { return Math.Max(x, x + width); } }
    public float yMin { get { return Math.Min(y, y + height); } }
    public float yMax { get { return Math.Max(y, y + height); } }

    public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
    public bool Contains(Vector3 p) { return Contains((Vector2)p); }

    public bool Contains(Vector3 p, bool allowInverse) {
      return allowInverse ? p.x >= xMin && p.x < xMax && p.y >= yMin && p.y < yMax : Contains(p);
    }
  }

  [Serializable]
  public struct Bounds {
    public Vector3 center;
    public Vector3 size;

    public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
    public Vector3 extents { get { return size * 0.5f; } }
    public Vector3 min { get { return center - extents; } }
    public Vector3 max { get { return center + extents; } }
  }

  public static class Mathf {
    public const float PI = (float)Math.PI;
    public const float Deg2Rad = PI / 180f;
    public const float Rad2Deg = 180f / PI;

    public static float Sin(float f) { return (float)Math.Sin(f); }
    public static float Cos(float f) { return (float)Math.Cos(f); }
    public static float Abs(float f) { return Math.Abs(f); }
    public static int Abs(int i) { return Math.Abs(i); }
    public static float Sign(float f) { return f >= 0f ? 1f : -1f; }
    public static float Clamp(float v, float min, float max) { return v < min ? min : v > max ? max : v; }
    public static int Clamp(int v, int min, int max) { return v < min ? min : v > max ? max : v; }
    public static float Clamp01(float v) { return Clamp(v, 0f, 1f); }
    public static float Max(float a, float b) { return a > b ? a : b; }
    public static int Max(int a, int b) { return a > b ? a : b; }
    public static float Min(float a, float b) { return a < b ? a : b; }
    public static int Min(int a, int b) { return a < b ? a : b; }
    public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }
    public static bool Approximately(float a, float b) { return Math.Abs(b - a) < Math.Max(1e-6f * Math.Max(Math.Abs(a), Math.Abs(b)), 1.1754944e-38f * 8f); }
    public static int RoundToInt(float f) { return (int)Math.Round(f, MidpointRounding.ToEven); }
    public static int FloorToInt(float f) { return (int)Math.Floor(f); }
    public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
    public static float Repeat(float t, float length) { return Clamp(t - (float)Math.Floor(t / length) * length, 0f, length); }
  }

  public static class Random {
    static System.Random _Rng = new System.Random();

    /// <summary>
    /// NextDouble is below 1, so value lies in [0, 1) here, while Unity's value can also be 1.
    /// </summary>
    public static float value { get { return (float)_Rng.NextDouble(); } }
    /// <summary>
    /// For the same reason max is never returned here, though Unity's float Range includes it.
    /// </summary>
    public static float Range(float min, float max) { return min + (float)_Rng.NextDouble() * (max - min); }
    public static int Range(int min, int max) { return max <= min ? min : _Rng.Next(min, max); }
    /// <summary>
    /// System.Random drives every draw, so a seed gives a different sequence from Unity's generator
    /// with the same seed.
    /// </summary>
    public static void InitState(int seed) { _Rng = new System.Random(seed); }
  }
}
