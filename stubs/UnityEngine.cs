// Stand-in for the Unity engine: nothing is simulated or drawn.
namespace UnityEngine;

public class Object
{
    float destroyedAt = float.PositiveInfinity;
    public static void Destroy(Object obj, float t) => obj.destroyedAt = Time.time + t;
    public static implicit operator bool(Object obj) => obj != null && Time.time < obj.destroyedAt;
}

/// <summary>
/// Writable here so callers can step the clock; in Unity, Time.time is read-only.
/// </summary>
public static class Time { public static float time; }

public class GameObject : Object
{
    internal List<Component> components = new();
    public readonly Transform transform;
    public GameObject() => transform = AddComponent<Transform>();
    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.components.OfType<T>().FirstOrDefault();
    public Component[] GetComponentsInChildren(Type type) => gameObject.components.Where(type.IsInstanceOfType)
        .Concat(transform.children.SelectMany(child => child.GetComponentsInChildren(type))).ToArray();
}

public class Transform : Component
{
    internal List<Transform> children = new();
    public Quaternion localRotation;
    public void SetParent(Transform parent) => parent.children.Add(this);
}

public struct Quaternion { public static Quaternion identity; }
public class MonoBehaviour : Component { }
public class PhysicMaterial : Object { }
public class Rigidbody : Component { public float mass; public bool freezeRotation; }
public class Collider : Component { public PhysicMaterial material; }

public class SpringJoint : Component { public float spring, damper, maxDistance, minDistance; public Rigidbody connectedBody; }

public static class Physics
{
    public static HashSet<(Collider, Collider)> ignoredPairs = new();
    /// <summary>
    /// Stores only this ordered pair, while Unity ignores the collision in both directions.
    /// </summary>
    public static void IgnoreCollision(Collider collider1, Collider collider2) => ignoredPairs.Add((collider1, collider2));
}
