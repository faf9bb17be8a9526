// Stand-in for Unity's Vector2.
namespace UnityEngine;

public struct Vector2
{
    public float x;
    public float y;

    public static readonly Vector2 right = new Vector2(1, 0);

    public Vector2(float x, float y)
    {
        this.x = x;
        this.y = y;
    }

    /// <summary>
    /// Only these three operators exist in this stub; Unity's Vector2 also has equality, division,
    /// negation and conversion to and from Vector3.
    /// </summary>
    public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
    public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
}
