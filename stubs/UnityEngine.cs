// Stand-in for Unity: only what PlayerController and Example call, on ground at y = 0.
global using Mathf = System.Math;
global using System;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Space }

public record struct Vector3(float x, float y, float z = 0)
{
    public static Vector3 zero;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator -(Vector3 a) => a * -1;
    public override string ToString() => $"{x:F0} {y:F0} {z:F0}";
}

public record struct Quaternion(float angle)
{
    public static Vector3 operator *(Quaternion rotation, Vector3 point)
    {
        var (sin, cos) = MathF.SinCos(rotation.angle);
        return new(point.x * cos + point.z * sin, point.y, point.z * cos - point.x * sin);
    }
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public Quaternion rotation => new(eulerAngles.y * MathF.PI / 180);
    public Vector3 up => new(0, 1);
}

public record struct Ray(Vector3 origin, Vector3 direction);

public record struct RaycastHit(Collider collider);

public static class Time
{
    public static float deltaTime = 0.02f;
}

public static class Input
{
    public static string[] frame;
    static string[] axes = { "Vertical", "Horizontal", "Mouse X", "Mouse Y" };
    public static float GetAxis(string axisName) => float.Parse(frame[Array.IndexOf(axes, axisName)]);
    public static bool GetKeyDown(KeyCode key) => frame[^1] == key.ToString();
}

public static class Physics
{
    /// <summary>
    /// Hits whenever the origin is at most maxDistance above y = 0, ignoring direction; Unity tests
    /// real colliders.
    /// </summary>
    public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) => (hit = new(ray.origin.y <= maxDistance ? new Collider() : null)).collider;
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    Rigidbody rigidbody = new();
    public GameObject gameObject => this;
    public T GetComponent<T>() where T : Rigidbody => (T)rigidbody;
    public void SendMessage(string methodName, params object[] value) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value);
}

public class MonoBehaviour : GameObject { }

public class Collider : GameObject
{
    public static implicit operator bool(Collider collider) => collider != null;
}

public class Rigidbody
{
    public Vector3 velocity, angularVelocity;
    /// <summary>
    /// Only y changes here, by force times deltaTime; Unity's AddForce applies all three axes and
    /// divides by mass.
    /// </summary>
    public void AddForce(Vector3 force) => velocity.y += force.y * Time.deltaTime;
}
