// Stands in for the Unity engine, with only what the scripts use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y)
{
    public static Vector3 zero;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
    public static Vector3 operator *(Vector3 a, float k) => new(a.x * k, a.y * k);
}

public struct Quaternion { public static Quaternion identity; }
public enum KeyCode { Space = ConsoleKey.Spacebar }
public static class Time { public static float deltaTime = 1f / 60; }
public static class Application { public static int targetFrameRate; }

// Any key read is used up.
public static class Input { public static bool GetKeyDown(KeyCode key) => Console.KeyAvailable && Console.ReadKey(true).Key == (ConsoleKey)key; }

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class GameObject : List<MonoBehaviour>
{
    public static List<GameObject> scene = [];
    public Vector3 position, right = new(1, 0), up = new(0, 1);
    public void Translate(Vector3 move) => position += move;
    public new void Add(MonoBehaviour component) { component.gameObject = this; base.Add(component); }
    public void SendMessage(string name)
    {
        // Only non-public instance methods are found here, while Unity's SendMessage also calls
        // public ones.
        foreach (var component in ToArray()) component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public GameObject transform => gameObject;
    public T GetComponent<T>() => (T)(object)gameObject.Find(component => component is T);
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { position = position };
        foreach (var component in original) copy.Add((MonoBehaviour)component.MemberwiseClone());
        GameObject.scene.Add(copy); return copy;
    }
    /// <summary>
    /// Removal is immediate in this stub, while Unity destroys at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject gone) => GameObject.scene.Remove(gone);
}

public class Rigidbody2D : MonoBehaviour
{
    public Vector3 velocity;
    public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
    void FixedUpdate()
    {
        velocity.y -= 9.8f * Time.deltaTime;
        transform.position.y += velocity.y * Time.deltaTime;
        // Clamping at y 0 acts as a floor, which Unity's Rigidbody2D does not do.
        if (transform.position.y < 0) transform.position.y = velocity.y = 0;
    }
}
