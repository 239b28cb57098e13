// Stand-in for the Unity engine: only what src/ and example/ call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public struct Quaternion
{
    public float x, y, z, w;
    public void Set(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public Quaternion rotation;
    public void Rotate(Vector3 angles) => eulerAngles += angles;
}

public class GameObject
{
    public Transform transform = new();
    public string tag;
    public bool activeSelf = true;
    public List<Component> components = new();
    public bool CompareTag(string tag) => this.tag == tag;
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }

    public void SendMessage(string name, params object[] args)
    {
        foreach (var c in components) c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
}

public class MonoBehaviour : Component { }
public class Collider : Component { }

public class Rigidbody : Component
{
    public Vector3 velocity;

    /// <summary>
    /// Unlike Unity, which applies forces only in its physics step, this stub moves the body at
    /// once: it adds force times deltaTime to velocity, then velocity times deltaTime to position.
    /// </summary>
    public void AddForce(Vector3 force)
    {
        velocity += force * Time.deltaTime;
        transform.position += velocity * Time.deltaTime;
    }
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static float GetAxis(string name) => axes[name];
}

/// <summary>
/// Fixed at 0.02, unlike Unity's per-frame value.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }
