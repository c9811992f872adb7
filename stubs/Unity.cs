// Plain stand-in for the Unity engine and editor: only what the game and its host use.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }

    public struct Quaternion { public static Quaternion identity; }

    public static class Time { public static float deltaTime; }

    public static class Input
    {
        public static readonly HashSet<KeyCode> held = new();
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Random
    {
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }

    public class Object
    {
        public static readonly List<GameObject> scene = new();

        public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
            scene.Add(new GameObject { tag = original.tag, transform = { position = position } });
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        public readonly Transform transform = new();
        public void SetActive(bool value) => activeSelf = value;
        public bool CompareTag(string tag) => this.tag == tag;
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        /// <summary>
        /// Reaches only this component and throws on a missing method; Unity messages every script
        /// on the GameObject.
        /// </summary>
        public void SendMessage(string methodName, params object[] values) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, values);
    }

    public class Transform { public Vector3 position; }

    public class Collider : Component { }

    public class Rigidbody
    {
        public Vector3 velocity;
        /// <summary>
        /// Applies force at once, ignoring mass; Unity applies it in the physics step, divided by
        /// mass.
        /// </summary>
        public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
    }

    public class MonoBehaviour : Component { public static void print(object message) => System.Console.WriteLine(message); }
}

namespace UnityEngine.UI { public class Text { public string text; } }

namespace UnityEditor { public static class EditorApplication { public static bool isPlaying = true; } }
