// Stand-in for the Unity engine: only what the scripts and the example call.
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { None, Space, Q }

public class SerializeField : Attribute { }

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 down => new(0, -1);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public record struct Vector3(float x, float y)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y);
}

public record struct Bounds(Vector3 center, Vector3 size);

public record struct RaycastHit2D(Collider2D collider);

public record struct LayerMask(int value);

public class GameObject
{
    public static List<GameObject> scene = new();
    internal List<Component> components = new();
    public int layer;
    public bool activeSelf = true;
    public Transform transform;

    public GameObject()
    {
        scene.Add(this);
        transform = AddComponent<Transform>();
    }

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string name)
    {
        foreach (var c in components)
        {
            c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public Vector3 position;
}

public class Camera : Component
{
    public float orthographicSize = 5;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collider2D : Component
{
    public Vector2 size = new(1, 1);
    public Bounds bounds => new(transform.position, size);
}

public class PolygonCollider2D : Collider2D { }

public static class Time
{
    public static float time, deltaTime;
}

public static class Input
{
    public static KeyCode key;
    /// <summary>
    /// Only one key can be down at once in this stub, while Unity tracks each key separately.
    /// </summary>
    public static bool GetKeyDown(KeyCode k) => k == key;
}

public static class Debug
{
    public static void Log(object message) => Console.Error.WriteLine(message);
}

public static class Physics2D
{
    /// <summary>
    /// Unlike Unity, this stub ignores the angle and tests only the box at the end of the cast. It
    /// returns the first match in scene order, while Unity sweeps the whole distance and returns
    /// the nearest hit.
    /// </summary>
    public static RaycastHit2D BoxCast(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance, LayerMask layerMask)
    {
        var center = (Vector3)origin + direction * distance;
        foreach (var o in GameObject.scene)
        {
            var c = o.transform.GetComponent<Collider2D>();
            if (c != null && (layerMask.value >> o.layer & 1) == 1
                && Math.Abs(center.x - c.bounds.center.x) * 2 < size.x + c.bounds.size.x
                && Math.Abs(center.y - c.bounds.center.y) * 2 < size.y + c.bounds.size.y)
            {
                return new(c);
            }
        }
        return default;
    }
}
