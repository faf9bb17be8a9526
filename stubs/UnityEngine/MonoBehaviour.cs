// Stand-in for Unity's MonoBehaviour: runs a script's Awake, OnEnable, Start, Update, OnDisable and OnDestroy,
// found by name as Unity finds them, and its coroutines and Invoke calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour : Component
{
    internal bool awoken;
    private bool started;
    private readonly List<IEnumerator> routines = new List<IEnumerator>();
    private readonly List<KeyValuePair<float, string>> invokes = new List<KeyValuePair<float, string>>();

    // Runs the routine to its first yield; yield null waits a frame, an AsyncOperation until it is done.
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) routines.Add(routine);
    }

    // Calls the named method after that many seconds of game time.
    public void Invoke(string methodName, float time)
    {
        invokes.Add(new KeyValuePair<float, string>(Time.time + time, methodName));
    }

    internal void Enable()
    {
        if (!awoken)
        {
            awoken = true;
            Call("Awake");
        }
        Call("OnEnable");
    }

    internal void Tick()
    {
        if (!started)
        {
            started = true;
            Call("Start");
        }
        Call("Update");
        foreach (var routine in routines.ToArray())
        {
            if (routine.Current is AsyncOperation operation && !operation.isDone) continue;
            if (!routine.MoveNext()) routines.Remove(routine);
        }
        foreach (var invoke in invokes.ToArray())
        {
            if (Time.time < invoke.Key) continue;
            invokes.Remove(invoke);
            Call(invoke.Value);
        }
    }

    internal void Call(string method)
    {
        var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        GetType().GetMethod(method, flags, Type.EmptyTypes)?.Invoke(this, null);
    }
}
