// Stand-in for Unity's CreateAssetMenu: the editor menu that makes a ScriptableObject asset.
namespace UnityEngine;

public class CreateAssetMenuAttribute : System.Attribute
{
    public string menuName;
}
