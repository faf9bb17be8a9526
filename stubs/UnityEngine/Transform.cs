// Stand-in for Unity's Transform: position, rotation as Euler angles, scale, parent and children.
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component
{
    private readonly List<Transform> children = new List<Transform>();
    private Transform parentTransform;
    private Vector3 eulerAngles;
    public Vector3 localPosition;
    public Vector3 localScale = Vector3.one;

    public Transform parent
    {
        get { return parentTransform; }
        set
        {
            parentTransform?.children.Remove(this);
            parentTransform = value;
            value?.children.Add(this);
        }
    }

    public int childCount => children.Count;

    public Transform GetChild(int index) => children[index];

    // A child's position adds its parents' (their rotation and scale aside).
    public Vector3 position
    {
        get { return parent == null ? localPosition : parent.position + localPosition; }
        set { localPosition = parent == null ? value : value - parent.position; }
    }

    // Reported in [0, 360), as Unity reports them.
    public Vector3 localEulerAngles
    {
        get { return eulerAngles; }
        set { eulerAngles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
    }

    // Turns about one of the object's own axes, Vector3.up or Vector3.right.
    public void Rotate(Vector3 axis, float angle, Space relativeTo)
    {
        localEulerAngles = eulerAngles + axis * angle;
    }

    private static float Wrap(float angle) => (angle % 360 + 360) % 360;
}
