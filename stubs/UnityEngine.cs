// A stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    List<MonoBehaviour> components = new();

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    public T GetComponent<T>()
    {
        return components.OfType<T>().FirstOrDefault();
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    // Calls the method, private or not, on each component that has it
    public void SendMessage(string method)
    {
        foreach(MonoBehaviour component in components)
        {
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
}

public static class Time
{
    public static float deltaTime;
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}
