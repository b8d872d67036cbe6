// A plain stand-in for the Unity engine: the members that this project calls.
using System;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z = 0) {
    public static Vector3 up => new(0, 1);
    float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public Vector3 normalized => this * (1 / magnitude);
    public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion { public static Quaternion identity => new(); }

public record struct Color(float r, float g, float b, float a) {
    public static Color green => new(0, 1, 0, 1);
}

public static class Time { public static float deltaTime; }

public class Object {
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) =>
        original == null ? throw new ArgumentNullException() : new GameObject { transform = { position = position } };
}

public class Transform {
    public Vector3 position, eulerAngles;
    public Transform parent;
    /// <summary>
    /// Adds the angles directly without wrapping into 0 to 360, unlike Unity, which composes
    /// rotations.
    /// </summary>
    public void Rotate(Vector3 eulers) => eulerAngles += eulers;

    // About the vertical through point, the only axis that the scripts use.
    public void RotateAround(Vector3 point, Vector3 axis, float angle) {
        // Moves only position here, while Unity also turns the object's rotation.
        var (sin, cos) = MathF.SinCos(angle * MathF.PI / 180);
        var d = position - point;
        position = point + new Vector3(d.x * cos + d.z * sin, d.y, d.z * cos - d.x * sin);
    }
}

public class ParticleSystem {
    public Color startColor;
    public float startLifetime;
}

public class GameObject : Object {
    public Transform transform = new();
    public ParticleSystem particleSystem = new();
    public GameObject(string name = null) { }
    public T AddComponent<T>() where T : MonoBehaviour, new() => new T { transform = transform };
}

public class MonoBehaviour : Object {
    public Transform transform;
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public static class Resources {
    public static Object Load(string path) =>
        System.IO.File.Exists(AppContext.BaseDirectory + "src/Resources/" + path + ".prefab") ? new GameObject() : null;
}
