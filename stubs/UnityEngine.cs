// Stand-in for the Unity engine: what the scripts call, and what a host sets up and reads back.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
    public static List<Object> made = new();
    public bool destroyed;

    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        GameObject copy = new();
        copy.transform.position = position;
        copy.transform.rotation = rotation;
        GameObject source = original as GameObject ?? ((Component) original).gameObject;
        // Copies get new components of the same types with default fields, unlike Unity, whose
        // clones carry over the original's field values and children.
        foreach (Component part in source.components)
            if (part is not Transform)
                copy.Add((Component) Activator.CreateInstance(part.GetType()));
        Object result = original is Component component ? copy.components[source.components.IndexOf(component)] : copy;
        made.Add(result);
        return result;
    }

    /// <summary>
    /// Only sets a flag, unlike Unity, which removes the object at the end of the frame.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;
}

public class GameObject : Object
{
    public List<Component> components = new();
    public Transform transform;

    public GameObject() => transform = (Transform) Add(new Transform());

    public T AddComponent<T>() where T : Component, new() => (T) Add(new T());

    internal Component Add(Component component)
    {
        component.gameObject = this;
        components.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Collider collider => (Collider) gameObject.components.Find(part => part is Collider);
}

public class MonoBehaviour : Component { }

public class GUIText : Component { public string text; }

public class TextMesh : Component { public string text; }

public class Rigidbody : Component { public Vector3 velocity; }

public class Collider : Component { public List<Collider> ignored = new(); }

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.identity;
    public Transform parent;
    public Transform root => parent == null ? this : parent.root;

    public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 up => new(0, 1, 0);

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion
{
    public float x, y, z, w;
    public static Quaternion identity => new() { w = 1 };

    public static Quaternion FromToRotation(Vector3 from, Vector3 to)
    {
        Vector3 axis = Cross(from, to);
        float lengths = MathF.Sqrt(Dot(from, from) * Dot(to, to));
        float w = lengths + Dot(from, to);
        // Opposite directions: half a turn about an axis square to from.
        if (w <= 1e-6f * lengths)
            (axis, w) = (Math.Abs(from.x) > Math.Abs(from.z) ? new(-from.y, from.x, 0) : new(0, -from.z, from.y), 0);
        float size = MathF.Sqrt(Dot(axis, axis) + w * w);
        return new() { x = axis.x / size, y = axis.y / size, z = axis.z / size, w = w / size };
    }

    public static Vector3 operator *(Quaternion rotation, Vector3 point)
    {
        Vector3 axis = new(rotation.x, rotation.y, rotation.z);
        Vector3 t = Cross(axis, point);
        Vector3 u = Cross(axis, t);
        float w = rotation.w;
        return new(point.x + 2 * (w * t.x + u.x), point.y + 2 * (w * t.y + u.y), point.z + 2 * (w * t.z + u.z));
    }

    static Vector3 Cross(Vector3 a, Vector3 b) => new(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

    static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
}

public struct ContactPoint
{
    public Vector3 point, normal;
}

public class Collision
{
    public ContactPoint[] contacts;
}

public static class Physics
{
    public static void IgnoreCollision(Collider collider1, Collider collider2)
    {
        collider1.ignored.Add(collider2);
        collider2.ignored.Add(collider1);
    }
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static string buttonDown;

    public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
}

// Asking for a level only records it: loading would happen after the frame.
public static class Application
{
    public static object level;

    public static void LoadLevel(string name) => level = name;

    public static void LoadLevel(int index) => level = index;
}

public static class Random
{
    static System.Random numbers = new();

    public static int Range(int min, int max) => numbers.Next(min, max);
}

public static class PlayerPrefs
{
    /// <summary>
    /// Kept in memory for the life of the process only, unlike Unity, which writes the values to
    /// disk.
    /// </summary>
    static Dictionary<string, object> saved = new();

    public static int GetInt(string key) => saved.GetValueOrDefault(key) is int value ? value : 0;

    public static void SetInt(string key, int value) => saved[key] = value;

    public static string GetString(string key) => saved.GetValueOrDefault(key) as string ?? "";

    public static void SetString(string key, string value) => saved[key] = value;

    public static void DeleteAll() => saved.Clear();
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
