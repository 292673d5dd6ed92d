using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene, fresh singletons and empty prefs.</summary>
public abstract class TestScene
{
    protected TestScene()
    {
        Application.LoadLevel("Test");
        MonoInstancePool.ResetAllInstance();
        PlayerPrefs.DeleteAll();
    }

    protected static void Run(float seconds, float step = 0.02f)
    {
        for (float t = 0f; t < seconds - 0.0001f; t += step)
            EngineLoop.Step(step);
    }

    protected static GameObject Make(string name, bool active = true)
    {
        GameObject go = new GameObject(name);
        go.SetActive(active);
        return go;
    }
}
