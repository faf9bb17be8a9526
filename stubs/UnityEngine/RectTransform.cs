// Stand-in for Unity's RectTransform: the transform of a UI object.
namespace UnityEngine;

public class RectTransform : Transform
{
    public Vector2 anchoredPosition;
}
