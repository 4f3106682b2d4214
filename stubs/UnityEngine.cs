// Stand-in for the Unity engine: a scene, messages by name, Invoke and the frame loop.
using static System.Reflection.BindingFlags;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z);
public class Transform { public Vector3 localScale = new(1, 1, 1); }
public class Renderer { public int sortingOrder; }
public static class Application
{
    public static string loadedLevelName;
    public static void LoadLevel(string name) => loadedLevelName = name;
}
public class GameObject
{
    internal static List<GameObject> scene = new();
    internal List<MonoBehaviour> components = new();
    public Transform transform = new();
    public Renderer renderer = new();
    public string tag;
    public GameObject() => scene.Add(this);
    public T AddComponent<T>() where T : MonoBehaviour, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
    public void SendMessage(string name) => components.ForEach(component => component.Call(name));
    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(obj => obj.tag == tag).ToArray();
}
public class MonoBehaviour
{
    static float time;
    static List<(float at, MonoBehaviour component, string name)> invokes = new();
    public GameObject gameObject;
    bool started;
    public Transform transform => gameObject.transform;
    public Renderer renderer => gameObject.renderer;
    public void Invoke(string name, float delay) => invokes.Add((time + delay, this, name));
    /// <summary>
    /// Removal is immediate here; Unity destroys at the end of the current frame.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    internal void Call(string name)
    {
        for (var type = GetType(); type != null && GameObject.scene.Contains(gameObject); type = type.BaseType)
            if (type.GetMethod(name, Instance | Public | NonPublic) is { } method) { method.Invoke(this, null); return; }
    }
    public static void Frame(float deltaTime)
    {
        time += deltaTime;
        foreach (var component in GameObject.scene.SelectMany(obj => obj.components).ToArray())
        {
            // Awake waits for the first frame here, just before Start; Unity runs it inside
            // AddComponent.
            if (!component.started) { component.started = true; component.Call("Awake"); component.Call("Start"); }
            component.Call("Update");
        }
        foreach (var due in invokes.FindAll(invoke => invoke.at <= time)) { invokes.Remove(due); due.component.Call(due.name); }
    }
}
