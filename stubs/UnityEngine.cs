// Stand-in for the Unity engine: only what this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    // A missing object is false.
    public static implicit operator bool(Object o) => o is not null;
}

public class GameObject : Object
{
    internal readonly List<Component> components = new List<Component>();
    public bool activeSelf { get; private set; } = true;
    public Transform transform { get; }
    public GameObject()
    {
        transform = AddComponent<Transform>();
    }
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// Unlike Unity, which calls Awake on a new MonoBehaviour here, this stub calls nothing.
    /// </summary>
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : class => gameObject.components.Find(c => c is T) as T;
    public T GetComponentInParent<T>() where T : class => GetComponent<T>() ?? transform.parent?.GetComponentInParent<T>();

    // As the engine does, public or not.
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform : Component
{
    public Transform parent;
}

public class MonoBehaviour : Component
{
}

public class AudioSource : Component
{
    public bool isPlaying { get; private set; }
    /// <summary>
    /// Here Play only sets isPlaying, while Unity plays the source's clip.
    /// </summary>
    public void Play() => isPlaying = true;
}

public class HeaderAttribute : Attribute
{
    public HeaderAttribute(string header)
    {
    }
}

public class UnityEvent<T>
{
    private Action<T> listeners;
    public void AddListener(Action<T> call) => listeners += call;
    public void RemoveListener(Action<T> call) => listeners -= call;
    public void Invoke(T arg) => listeners?.Invoke(arg);
}
