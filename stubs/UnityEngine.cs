// A plain stand-in for the Unity engine, with only what the scripts and the example call.
// Colliders are spheres of radius 0.5 at their transform's position.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject
{
    public int layer;
    public Transform transform;

    public GameObject() => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        Component.Scene.Add(component);
        return component;
    }
}

public class Component
{
    // Every component added, in order.
    public static readonly List<Component> Scene = new();
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T[] GetComponentsInChildren<T>() where T : Component =>
        Scene.OfType<T>().Where(c => c.transform.IsChildOf(transform)).ToArray();
}

public class Transform : Component
{
    public Vector3 position;
    public Transform parent;
    public Transform root => parent == null ? this : parent.root;

    public bool IsChildOf(Transform other) => this == other || parent != null && parent.IsChildOf(other);
}

public class MonoBehaviour : Component { }

public class Renderer : Component { public bool enabled = true; }

public class Collider : Component { }

public struct RaycastHit { public Collider collider; }

public static class Physics
{
    // Hits each collider on a masked layer whose centre lies within 0.5 of the ray's segment.
    public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
    {
        Vector3 d = Vector3.Normalize(direction);
        return Component.Scene.OfType<Collider>()
            .Where(c => (layerMask & 1 << c.gameObject.layer) != 0
                && Vector3.Distance(c.transform.position, origin + d * System.Math.Clamp(Vector3.Dot(c.transform.position - origin, d), 0, maxDistance)) <= 0.5f)
            .Select(c => new RaycastHit { collider = c }).ToArray();
    }
}
