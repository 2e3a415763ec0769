// Stand-in for the Unity engine and the Java side of the ad SDKs.
global using Quaternion = System.Numerics.Quaternion;
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    internal virtual Object Copy() => (Object)MemberwiseClone();
    public static T Instantiate<T>(T original) where T : Object => (T)original.Copy();
    public static GameObject Instantiate(GameObject original, Transform parent)
    {
        var copy = Instantiate(original);
        parent._children.Add(copy.transform);
        return copy;
    }
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = Instantiate(original);
        (copy.transform.position, copy.transform.rotation) = (position, rotation);
        return copy;
    }
    /// <summary>
    /// Only sends OnDestroy to a GameObject's components and removes nothing; Unity destroys the
    /// object.
    /// </summary>
    public static void Destroy(Object obj) => (obj as GameObject)?.SendMessage("OnDestroy");
    public static void DontDestroyOnLoad(Object target) { }
}

public class GameObject : Object
{
    private List<Component> _components = new();
    public GameObject(string name)
    {
        this.name = name;
        AddComponent<Transform>();
    }
    public Transform transform => (Transform)_components[0];
    /// <summary>
    /// Sends Awake and OnEnable but never Start, which Unity calls before the first Update.
    /// </summary>
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        _components.Add(component);
        component.Send("Awake");
        component.Send("OnEnable");
        return component;
    }
    public T GetComponent<T>() where T : Component => (T)_components.Find(component => component is T);
    public void SendMessage(string methodName) => _components.ForEach(component => component.Send(methodName));
    internal override Object Copy()
    {
        var copies = new Dictionary<object, object> { [this] = MemberwiseClone() };
        _components.ForEach(component => copies[component] = component.Copy());
        object Map(object item) => item != null && copies.TryGetValue(item, out var mapped) ? mapped : item;
        foreach (var copy in copies.Values)
            foreach (var field in copy.GetType().GetFields(Members))
            {
                var value = Map(field.GetValue(copy));
                if (value is IList list and not Array)
                {
                    value = list = (IList)Activator.CreateInstance(value.GetType(), list);
                    for (int i = 0; i < list.Count; i++)
                        list[i] = Map(list[i]);
                }
                field.SetValue(copy, value);
            }
        return (Object)copies[this];
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    internal void Send(string methodName) => GetType().GetMethod(methodName, Members)?.Invoke(this, null);
}

public class MonoBehaviour : Component
{
    public bool enabled = true;
}

public class Transform : Component
{
    internal List<Transform> _children = new();
    public Vector3 localPosition;
    public Quaternion rotation;
    /// <summary>
    /// Position is just localPosition here; in Unity it is world space.
    /// </summary>
    public Vector3 position { get => localPosition; set => localPosition = value; }
    public int childCount => _children.Count;
    public Transform GetChild(int index) => _children[index];
}

public class ScriptableObject : Object;
public class Sprite : Object;
public class CreateAssetMenuAttribute : Attribute;

public record struct Color(float r, float g, float b)
{
    public static Color black => new(0, 0, 0);
    public static Color white => new(1, 1, 1);
}

public class Material : Object
{
    public void SetFloat(string name, float value) { }
}

public static class Random
{
    /// <summary>
    /// Components lie in [-0.5, 0.5), a cube, unlike Unity's unit-radius sphere.
    /// </summary>
    public static Vector3 insideUnitSphere => new(Next(), Next(), Next());
    private static float Next() => System.Random.Shared.NextSingle() - 0.5f;
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 per frame; Unity reports the real frame time.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public enum RuntimePlatform { Android }

public static class Application
{
    public static RuntimePlatform platform;
}

public static class AndroidJNIHelper
{
    public static bool debug;
}

public class AndroidJavaObject(string className) : IDisposable
{
    public void CallStatic(string methodName) => Debug.Log($"{className}.{methodName}");
    /// <summary>
    /// Only logs the call and returns default; Unity invokes the Java method.
    /// </summary>
    public T CallStatic<T>(string methodName, object[] args)
    {
        CallStatic(methodName);
        return default;
    }
    public void Dispose() { }
}

public class AndroidJavaClass(string className) : AndroidJavaObject(className);
