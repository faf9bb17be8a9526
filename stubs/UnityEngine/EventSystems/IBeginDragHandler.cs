// Stand-in for Unity's IBeginDragHandler: the event system calls OnBeginDrag on the script under the pointer.
namespace UnityEngine.EventSystems;

public interface IBeginDragHandler
{
    void OnBeginDrag(PointerEventData eventData);
}
