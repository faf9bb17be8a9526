// Stand-in for Unity's Time: the frame's length, set by SceneManager.PlayFrame, and the game clock.
namespace UnityEngine;

public static class Time
{
    public static float deltaTime { get; internal set; }
    internal static float time;
}
