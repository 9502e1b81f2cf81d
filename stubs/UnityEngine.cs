// A stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Numerics;

namespace UnityEngine;

public class Transform
{
    public Vector2 position;
}

public enum Color
{
    green,
    red
}

public class GameObject
{
    public string name;
    public void SetActive(bool value) => Debug.Log(name + (value ? " shown" : " hidden"));
}

public class Component
{
    internal static List<Component> all = new();
    public Transform transform = new();
    public Component() => all.Add(this);
    public T GetComponent<T>() where T : Component => (T)all.Find(c => c is T && c.transform == transform);
    /// <summary>
    /// Calls the method on this component only, unlike Unity, which reaches every MonoBehaviour on
    /// the GameObject.
    /// </summary>
    public void SendMessage(string methodName) => ((Action)Delegate.CreateDelegate(typeof(Action), this, methodName))();
}

public class MonoBehaviour : Component
{
    public static void print(object message) => Debug.Log(message);
}

public class Animator : Component
{
    public void SetTrigger(string name) => Debug.Log("Animator: " + name);
}

public class Collider2D : Component
{
    public int layer;
}

public static class Physics2D
{
    public static bool Linecast(Vector2 start, Vector2 end, int layerMask) => Component.all.Exists(c => c is Collider2D { layer: var layer, transform.position: var point }
        && (layerMask & 1 << layer) != 0
        && Vector2.Distance(Vector2.Lerp(start, end, Math.Clamp(Vector2.Dot(point - start, end - start) / (end - start).LengthSquared(), 0, 1)), point) <= 0.5f);
}

public static class Debug
{
    /// <summary>
    /// Draws nothing here, unlike Unity, which draws the line in the Scene view.
    /// </summary>
    public static void DrawLine(Vector2 start, Vector2 end, Color color) { }
    public static void Log(object message) => Console.WriteLine(message);
}

public static class LayerMask
{
    public static string[] names = new string[32];
    public static int GetMask(string name) => Array.IndexOf(names, name) is int layer and >= 0 ? 1 << layer : 0;
}
