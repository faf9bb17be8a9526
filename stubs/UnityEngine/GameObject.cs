// Stand-in for Unity's GameObject: a named object of the scene holding components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object
{
    internal readonly List<Component> components = new List<Component>();
    public Transform transform;
    public bool activeSelf { get; private set; } = true;

    // As in Unity, new GameObject(name, typeof(RectTransform)) makes a UI object.
    public GameObject(string name = "GameObject", params Type[] components)
    {
        this.name = name;
        transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
        transform.gameObject = this;
        this.components.Add(transform);
        SceneManagement.SceneManager.objects.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        if (activeSelf && component is MonoBehaviour mb) mb.Enable();
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value)
    {
        if (value == activeSelf) return;
        activeSelf = value;
        foreach (var mb in Behaviours())
        {
            if (value) mb.Enable();
            else mb.Call("OnDisable");
        }
    }

    // Calls the named method on every script of the object, as Unity's SendMessage does
    // (the editor's Reset(), for one).
    public void SendMessage(string methodName)
    {
        foreach (var mb in Behaviours()) mb.Call(methodName);
    }

    internal MonoBehaviour[] Behaviours() => components.OfType<MonoBehaviour>().ToArray();
}
