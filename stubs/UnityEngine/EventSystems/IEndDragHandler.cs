// Stand-in for Unity's IEndDragHandler: the event system calls OnEndDrag on the script under the pointer.
namespace UnityEngine.EventSystems;

public interface IEndDragHandler
{
    void OnEndDrag(PointerEventData eventData);
}
