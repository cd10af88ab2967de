// Stand-in for the Unity engine: only what the two scripts call; draws nothing, runs no physics, prints what it would show.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute
{
}

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Time
{
    public static float time;
}

public static class Input
{
    public static string heldButton;

    public static bool GetButton(string buttonName) => buttonName == heldButton;
}

public class WaitForSeconds
{
    public float endTime;

    public WaitForSeconds(float seconds) => endTime = Time.time + seconds;
}

public class Component
{
    public List<Component> components = new();

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component
    {
        var clone = (T)original.MemberwiseClone();
        clone.components = original.components.ConvertAll(component => (Component)component.MemberwiseClone());
        typeof(T).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(clone, null);
        Console.WriteLine($"{Time.time:F2}: {typeof(T).Name} made at {position}");
        return clone;
    }
}

public class Rigidbody : Component
{
    public bool isKinematic;

    /// <summary>
    /// Only prints, whereas Unity applies the force to non-kinematic bodies.
    /// </summary>
    public void AddForce(Vector3 force) => Console.WriteLine($"{Time.time:F2}: isKinematic {isKinematic}, AddForce {force}");
}

public class MonoBehaviour : Component
{
    private static List<IEnumerator> routines = new();

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            routines.Add(routine);
        }
    }

    public static void Frame(float deltaTime)
    {
        Time.time += deltaTime;
        // Every yield is cast to WaitForSeconds, so yielding null throws here, unlike Unity, which
        // resumes the coroutine on the next frame.
        routines.RemoveAll(routine => ((WaitForSeconds)routine.Current).endTime <= Time.time && !routine.MoveNext());
    }
}
