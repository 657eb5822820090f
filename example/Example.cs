// The start: plays Unity's part.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

GameObject player = new GameObject { layer = 10 };
player.transform.position = new Vector3(0, 0, 10);
player.AddComponent<Collider>();
Renderer playerRenderer = player.AddComponent<Renderer>();
GameObject wall = new GameObject { layer = 10 };
// At z=5 the wall sits on the z-axis, between the origin and the player at z=10.
wall.transform.position = new Vector3(0, 0, 5);
wall.AddComponent<Collider>();
Renderer wallRenderer = wall.AddComponent<Renderer>();
wall.AddComponent<layer>();
new GameObject().AddComponent<HideObjects>().PlayerMinifig = player.transform;

Send("Start");
Send("Update");
Console.WriteLine($"Wall in the way: wall shown {wallRenderer.enabled}, player shown {playerRenderer.enabled}");
// At x=5 the wall's centre is 5 units off the z-axis, far beyond the stub colliders' 0.5 radius.
wall.transform.position = new Vector3(5, 0, 5);
Send("Update");
Console.WriteLine($"Wall moved aside: wall shown {wallRenderer.enabled}");

// Start and Update are private, so Unity finds them by name.
void Send(string message)
{
    // Scene keeps components in the order they were added, so behaviours receive each message in
    // that order.
    foreach (MonoBehaviour behaviour in Component.Scene.OfType<MonoBehaviour>())
    {
        // Every MonoBehaviour in the scene needs a private instance method with this name and no
        // parameters.
        behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
    }
}
