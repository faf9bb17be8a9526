// Stand-in for Unity's SerializeField: marks a private field that the inspector sets.
namespace UnityEngine;

public class SerializeFieldAttribute : System.Attribute
{
}
