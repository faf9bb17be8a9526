// Stand-in for Unity's CanvasGroup: the alpha and raycast blocking of a UI group.
namespace UnityEngine;

public class CanvasGroup : Component
{
    public float alpha = 1;
    public bool blocksRaycasts = true;
}
