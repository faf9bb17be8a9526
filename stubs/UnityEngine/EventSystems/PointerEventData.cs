// Stand-in for Unity's PointerEventData: where the pointer is, in pixels.
namespace UnityEngine.EventSystems;

public class PointerEventData
{
    public Vector2 position;
}
