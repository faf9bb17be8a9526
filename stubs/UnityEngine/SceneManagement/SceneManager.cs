// Stand-in for the scene that Unity loads and plays: it holds the scene's objects and plays their frames.
// ButtonSound imports this namespace and uses nothing of it; the example and the tests play the engine's part through it.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    internal static readonly List<GameObject> objects = new List<GameObject>();

    // One frame: Start (once) and Update of every script on every active object, then its coroutines and Invoke calls.
    public static void PlayFrame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        foreach (var obj in objects.ToArray())
            foreach (var mb in obj.Behaviours())
                if (obj.activeSelf && objects.Contains(obj)) mb.Tick();
    }

    // Destroys every object, leaving a clean scene.
    public static void Clear()
    {
        foreach (var obj in objects.ToArray()) Object.Destroy(obj);
    }

    // Sets a script's inspector value, private [SerializeField] fields included, as a scene load does.
    public static void SetField(object target, string field, object value)
    {
        var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        target.GetType().GetField(field, flags).SetValue(target, value);
    }
}
