// Stand-in for the Unity engine: only what the scripts call; the turning maths is System.Numerics'.
using System;
using N = System.Numerics;

namespace UnityEngine;

public class MonoBehaviour
{
    public Transform transform = new();
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Euler(0, 0, 0);
    public Transform transform => this;

    public Vector3 eulerAngles
    {
        get
        {
            N.Vector3 f = rotation * new Vector3(0, 0, 1), u = rotation * Vector3.up, r = rotation * new Vector3(1, 0, 0);
            return new(Deg(MathF.Asin(-f.Y)), Deg(MathF.Atan2(f.X, f.Z)), Deg(MathF.Atan2(r.Y, u.Y)));
        }
    }

    static float Deg(float radians) => (radians / Quaternion.Rad + 360) % 360;

    public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        var turn = N.Quaternion.CreateFromAxisAngle(axis, angle * Quaternion.Rad);
        N.Vector3 p = point;
        position = N.Vector3.Transform(position - p, turn) + p;
        rotation.q = turn * rotation.q;
    }
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 up => new(0, 1, 0);
    public static float Dot(Vector3 a, Vector3 b) => N.Vector3.Dot(a, b);
    public static Vector3 operator +(Vector3 a, Vector3 b) => N.Vector3.Add(a, b);
    public static implicit operator N.Vector3(Vector3 v) => new(v.x, v.y, v.z);
    public static implicit operator Vector3(N.Vector3 v) => new(v.X, v.Y, v.Z);
}

public struct Quaternion
{
    public const float Rad = MathF.PI / 180;
    public N.Quaternion q;
    // Unity turns z, then x, then y: the order of roll, pitch and yaw.
    public static Quaternion Euler(float x, float y, float z) => new() { q = N.Quaternion.CreateFromYawPitchRoll(y * Rad, x * Rad, z * Rad) };
    public static Vector3 operator *(Quaternion r, Vector3 v) => N.Vector3.Transform(v, r.q);
}

public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

public struct Touch { public TouchPhase phase; public Vector3 deltaPosition; }

/// <summary>
/// Here touches is a writable field that callers fill by hand. Unity's is a read-only property that
/// the device fills each frame.
/// </summary>
public static class Input { public static Touch[] touches = []; }

public static class Time { public static float deltaTime; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class WaitForSeconds(float seconds) { public float seconds = seconds; }

public static class Application
{
    public static int loadedLevel;
    /// <summary>
    /// This stub only prints the index and records it. Unity would load that scene.
    /// </summary>
    public static void LoadLevel(int index) => Console.WriteLine("LoadLevel " + (loadedLevel = index));
}

public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
