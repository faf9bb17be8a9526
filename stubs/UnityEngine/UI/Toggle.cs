// Stand-in for Unity's UI Toggle.
namespace UnityEngine.UI;

public class Toggle : Component
{
    public bool interactable = true;
    public bool isOn;
}
