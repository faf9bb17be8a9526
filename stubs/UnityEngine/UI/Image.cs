// Stand-in for Unity's UI Image: only its colour.
namespace UnityEngine.UI;

public class Image : Component
{
    public Color color;
}
