// Stands in for the Unity engine: what the scripts call, plus starting them and a clock.
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public struct Bounds
{
    public Vector3 size;
}

public class Sprite
{
    public string name;
    public Bounds bounds;
}

public class Transform
{
    public Vector3 localScale = new Vector3(1, 1, 1);
}

public class Camera
{
    /// <summary>
    /// Always a fixed camera here, unlike Unity, where Camera.main finds the enabled camera tagged
    /// MainCamera and may be null.
    /// </summary>
    public static Camera main = new();
    public float orthographicSize = 5;
}

public static class Screen
{
    /// <summary>
    /// Fixed here; in Unity these report the current window size.
    /// </summary>
    public static int width = 1920, height = 1080;
}

public class Component
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class SpriteRenderer : Component
{
    public Sprite sprite;
}

public class MonoBehaviour : Component
{
    public void InvokeRepeating(string methodName, float time, float repeatRate)
    {
        gameObject.invokes.Add(new Invocation { target = this, name = methodName, next = gameObject.time + time, rate = repeatRate });
    }
}

class Invocation
{
    public object target;
    public string name;
    public float next, rate;
}

public class GameObject
{
    readonly List<Component> components = new();
    internal readonly List<Invocation> invokes = new();
    public Transform transform = new();
    public float time;

    public T AddComponent<T>() where T : Component, new()
    {
        T c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// A message with no receiver is silently ignored here, unlike Unity, which logs an error.
    /// </summary>
    public void SendMessage(string methodName, object value)
    {
        foreach (Component c in components) Call(c, methodName, value);
    }

    // Starts each script, as the engine does when the scene loads.
    public void Start()
    {
        foreach (Component c in components) Call(c, "Start");
    }

    // Runs the clock up to until, firing each InvokeRepeating call as it falls due.
    public void Run(float until)
    {
        Invocation due;
        while ((due = invokes.Where(i => i.next <= until).OrderBy(i => i.next).FirstOrDefault()) != null)
        {
            time = due.next;
            Call(due.target, due.name);
            due.next += due.rate;
        }
        time = until;
    }

    static void Call(object target, string name, params object[] args)
    {
        target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, args);
    }
}
