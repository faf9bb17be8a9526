// Stand-in for Unity's TextureWrapMode.
namespace UnityEngine;

public enum TextureWrapMode
{
    /// <summary>
    /// Only Clamp, valued 0; in Unity, Repeat is 0 and Clamp is 1.
    /// </summary>
    Clamp
}
