// Stand-in for Unity's UnityEngine.Object: the base of everything in a scene.
namespace UnityEngine;

public class Object
{
    public string name;

    // Unity's Destroy: OnDisable (if active) and OnDestroy, then the object leaves the scene.
    public static void Destroy(GameObject obj)
    {
        foreach (var mb in obj.Behaviours())
        {
            if (obj.activeSelf) mb.Call("OnDisable");
            if (mb.awoken) mb.Call("OnDestroy");
        }
        SceneManagement.SceneManager.objects.Remove(obj);
    }
}
