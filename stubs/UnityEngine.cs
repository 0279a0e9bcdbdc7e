// A stand-in for the Unity engine; Object runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public record struct Vector2(float x, float y)
{
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public class Object
{
    public static List<GameObject> objects = [];
    static HashSet<MonoBehaviour> started = [];
    public static List<T> All<T>() => objects.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>().ToList();

    static void Send(IEnumerable<Component> to, string message, params object[] args) => to.ToList().ForEach(s => s.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(s, args));

    public static void Step()
    {
        Time.time += Time.deltaTime;
        Send(All<MonoBehaviour>().Where(started.Add), "Start");
        Send(All<MonoBehaviour>(), "FixedUpdate");
        foreach (var body in All<Rigidbody>())
        {
            body.velocity.y = body.constraints.HasFlag(RigidbodyConstraints.FreezePositionY) ? 0 : body.velocity.y - 9.81f * Time.deltaTime;
            body.transform.position += body.velocity * Time.deltaTime;
        }
        foreach (var a in All<Collider>())
        {
            // Sent on every step that the boxes overlap, unlike Unity, which sends
            // OnCollisionEnter only when contact begins.
            All<Collider>().Where(b => b != a && a.transform.Overlaps(b.transform)).ToList().ForEach(b => Send(a.gameObject.components, "OnCollisionEnter", new Collision(b)));
        }
        Send(All<MonoBehaviour>(), "Update");
        All<MonoBehaviour>().SelectMany(s => s.routines).Where(r => ((WaitForSeconds)r.Current).until <= Time.time).ToList().ForEach(r => r.MoveNext());
    }

    public static T FindObjectOfType<T>() => All<T>().FirstOrDefault();

    /// <summary>
    /// Removal happens at once here, whereas Unity delays destruction until after the current
    /// Update loop.
    /// </summary>
    public static void Destroy(Object o)
    {
        (o as Component)?.gameObject.components.Remove((Component)o);
        objects.Remove(o as GameObject);
    }

    public static GameObject Instantiate(GameObject prefab)
    {
        // Skipping the prefab's Transform gives the copy a fresh one at the origin, whereas
        // Unity's Instantiate keeps the prefab's position.
        var copy = new GameObject(prefab.name, prefab.components.Skip(1).Select(c => (Component)c.MemberwiseClone()).ToArray()) { tag = prefab.tag };
        foreach (var (c, f) in copy.components.SelectMany(c => c.GetType().GetFields(), (c, f) => (c, f)))
        {
            int i = prefab.components.IndexOf(f.GetValue(c) as Component);
            f.SetValue(c, i < 0 ? f.GetValue(c) : copy.components[i]);
        }
        return copy;
    }
}

public class GameObject : Object
{
    public string name, tag;
    public bool activeSelf = true;
    internal List<Component> components;
    public Transform transform => GetComponent<Transform>();
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Only sets the flag; Unity would also call OnEnable or OnDisable.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;

    public GameObject(string name, params Component[] parts)
    {
        this.name = name;
        components = [new Transform(), .. parts];
        components.ForEach(c => c.gameObject = this);
        objects.Add(this);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;
    public string tag => gameObject.tag;
}

public class Transform : Component
{
    public Vector3 position, localScale = new(1, 1, 1);
    internal bool Overlaps(Transform b) => Math.Abs(position.x - b.position.x) * 2 < localScale.x + b.localScale.x && Math.Abs(position.y - b.position.y) * 2 < localScale.y + b.localScale.y;
}

public class Collider : Component { }

public record Collision(Collider collider)
{
    public GameObject gameObject => collider.gameObject;
}

public enum ForceMode { VelocityChange }

public enum RigidbodyConstraints { FreezePositionY = 1, FreezeRotationY }

public class Rigidbody : Component
{
    public Vector3 velocity;
    public RigidbodyConstraints constraints;
    public void AddForce(float x, float y, float z, ForceMode mode) => velocity += new Vector3(x, y, z);
}

public class MonoBehaviour : Component
{
    internal List<IEnumerator> routines = [];
    public void StartCoroutine(IEnumerator routine)
    {
        routines.Add(routine);
        routine.MoveNext();
    }
}

public class WaitForSeconds(float seconds)
{
    internal float until = Time.time + seconds;
}

public class Camera : Component
{
    public static Camera main => FindObjectOfType<Camera>();
    public Vector3 ScreenToWorldPoint(Vector3 p) => transform.position + new Vector3((2 * p.x - Screen.width) * 5 / Screen.height, (2 * p.y - Screen.height) * 5 / Screen.height, p.z);
}

public static class Screen
{
    public static int width = 1600, height = 900;
}

public static class Random
{
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}

public static class Input
{
    public static HashSet<string> held = [];
    public static bool GetKey(string key) => held.Contains(key);
}

public static class Time
{
    /// <summary>
    /// Fixed here, whereas Unity's deltaTime varies from frame to frame.
    /// </summary>
    public const float deltaTime = 0.02f;
    public static float time;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static bool isPlaying = true;
    public static void Quit() => isPlaying = false;
}

}

namespace UnityEngine.UI
{
public class Text : Component
{
    public string text;
}
}

namespace UnityEngine.SceneManagement
{
public static class SceneManager
{
    // Builders in build order, named as their scenes.
    public static Action[] scenes;
    static int active;
    public static (string name, int buildIndex) GetActiveScene() => (scenes[active].Method.Name, active);
    public static void LoadScene(string name) => LoadScene(Array.FindIndex(scenes, s => s.Method.Name == name));

    /// <summary>
    /// Builds the scene at once, unlike Unity, which finishes the load in the next frame.
    /// </summary>
    public static void LoadScene(int index)
    {
        Object.objects.Clear();
        active = index;
        scenes[index]();
    }
}
}
