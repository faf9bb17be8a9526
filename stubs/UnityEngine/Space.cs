// Stand-in for Unity's Space: Rotate turns about the object's own axes.
namespace UnityEngine;

public enum Space
{
    /// <summary>
    /// Only Self, valued 0; Unity's Space also has World, valued 0, with Self at 1.
    /// </summary>
    Self
}
