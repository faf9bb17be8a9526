// Stand-in for Unity's Vector3.
using System;

namespace UnityEngine;

public struct Vector3
{
    public float x;
    public float y;
    public float z;

    public static readonly Vector3 one = new Vector3(1, 1, 1);
    public static readonly Vector3 up = new Vector3(0, 1, 0);
    public static readonly Vector3 right = new Vector3(1, 0, 0);

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator *(float d, Vector3 a) => a * d;

    public static float Distance(Vector3 a, Vector3 b)
    {
        var d = a - b;
        return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
    }

    /// <summary>
    /// Here only a zero-length vector becomes zero, unlike Unity, which zeroes any vector shorter
    /// than 1e-5.
    /// </summary>
    public void Normalize()
    {
        var length = Distance(this, default(Vector3));
        this = length > 0 ? this * (1 / length) : default(Vector3);
    }

    public override string ToString() => string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z);
}
