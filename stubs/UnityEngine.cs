// Stands in for the Unity engine: only what the script and the example call.
namespace UnityEngine;

public class GameObject
{
    internal readonly List<Component> _components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        _components.Add(component);
        component.SendMessage("Awake");
        return component;
    }
}

public class Component
{
    public GameObject gameObject { get; internal set; }

    public T[] GetComponentsInChildren<T>() => gameObject._components.OfType<T>().ToArray();

    // Runs the component's own non-public instance method of that name, as the engine does.
    public void SendMessage(string methodName)
    {
        GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

public class MonoBehaviour : Component
{
}

public class BoxCollider : Component
{
    public bool enabled = true;
    public bool isTrigger;
}

public class ParticleSystem : Component
{
    public CollisionModule collision { get; } = new();

    public class CollisionModule
    {
        public bool enabled;
    }
}
