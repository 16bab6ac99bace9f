// Stands in for Unity's UnityEngine.
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public enum KeyCode { Space }

public struct Quaternion;

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public class ContextMenu(string itemName) : System.Attribute;

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static KeyCode? key;
    public static bool GetKeyDown(KeyCode k) => key == k;
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public class Rigidbody2D
{
    public Vector2 velocity;
}

public class Collision2D;

public class Collider2D : MonoBehaviour;

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Removes the object at once; Unity delays destruction until after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject o) => GameObject.scene.Remove(o);

    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var o = new GameObject { transform = { position = position } };
        foreach (var c in original.components)
            o.AddComponent((MonoBehaviour)c.MemberwiseClone());
        // Start runs at once here; Unity calls it later, before the clone's first Update.
        o.SendMessage("Start");
    }
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public List<MonoBehaviour> components = new();
    public GameObject() => scene.Add(this);
    public bool CompareTag(string t) => tag == t;
    public void SetActive(bool value) => activeSelf = value;
    public static GameObject FindGameObjectWithTag(string t) => scene.Find(o => o.tag == t);
    public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(c => c is T);

    public T AddComponent<T>(T c = null) where T : MonoBehaviour, new()
    {
        components.Add(c ??= new T());
        c.gameObject = this;
        return c;
    }

    public void SendMessage(string method, params object[] args)
    {
        foreach (var c in components)
            c.GetType().GetMethod(method, Public | NonPublic | Instance)?.Invoke(c, args);
    }
}
