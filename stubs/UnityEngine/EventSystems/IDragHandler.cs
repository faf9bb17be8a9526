// Stand-in for Unity's IDragHandler: the event system calls OnDrag on the script under the pointer.
namespace UnityEngine.EventSystems;

public interface IDragHandler
{
    void OnDrag(PointerEventData eventData);
}
