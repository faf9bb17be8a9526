// Stand-in for Unity's IPointerDownHandler: the event system calls OnPointerDown on the script under the pointer.
namespace UnityEngine.EventSystems;

public interface IPointerDownHandler
{
    void OnPointerDown(PointerEventData eventData);
}
