using UnityEngine.SceneManagement;
using Xunit;

// The engine's scene, UnsafeMsgCenter and ColorSwitch.curColor are static: one test at a time, each from a clean scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
    protected SceneTest()
    {
        // Destroying every object also takes down the SoundManager, so GetInstance makes a new one
        // for the next test.
        SceneManager.Clear();
        // curColor is static and outlives the scene; the tests expect 1 at the start.
        ColorSwitch.curColor = 1;
    }

    protected static void Play(int frames, float deltaTime)
    {
        for (int i = 0; i < frames; i++)
        {
            SceneManager.PlayFrame(deltaTime);
        }
    }
}
