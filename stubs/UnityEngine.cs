// Stand-in for Unity: what src/Assets calls, and the player loop that example/ drives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode
    {
        R, UpArrow, DownArrow
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 up = new(0, 1, 0), left = new(-1, 0, 0);

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    }

    public class Vector2
    {
        public static Vector3 up = Vector3.up, down = new(0, -1, 0);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) => (int)Math.Floor(f);
    }

    public static class Random
    {
        static System.Random random = new(0);

        public static float Range(float min, float max) => min + random.NextSingle() * (max - min);
    }

    public static class Input
    {
        public static string[] keys;

        public static bool GetKeyDown(KeyCode key) => keys.Contains(key.ToString());
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();

        public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);

        public static void SetInt(string key, int value) => ints[key] = value;

        /// <summary>
        /// Does nothing, and the ints live only in memory for this run, unlike Unity, which writes
        /// them to disk.
        /// </summary>
        public static void Save()
        {
        }
    }

    public class Object
    {
        /// <summary>
        /// Removes the object from the scene list at once, while Unity destroys it only after the
        /// current update loop.
        /// </summary>
        public static void Destroy(GameObject gameObject) => GameObject.scene.Remove(gameObject);

        public static GameObject Instantiate(GameObject original, Vector3 position, Vector3 rotation)
        {
            // The copy is always active, while Unity gives an inactive original an inactive clone.
            GameObject copy = new() { tag = original.tag, transform = new() { position = position, rotation = rotation } };
            copy.components = original.components.Select(c => (Component)c.MemberwiseClone()).ToList();
            copy.components.ForEach(c => c.gameObject = copy);
            return copy;
        }
    }

    public class GameObject
    {
        public static List<GameObject> scene = new();
        public string tag = "Untagged";
        public bool activeSelf = true;
        public Transform transform = new();
        public List<Component> components = new();

        public GameObject() => scene.Add(this);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new() { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject FindGameObjectWithTag(string tag) => scene.FirstOrDefault(o => o.activeSelf && o.tag == tag);
    }

    public class Transform
    {
        public Vector3 position, rotation;

        public void Rotate(Vector3 angles) => rotation += angles;
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
    }

    public class Rigidbody2D : Component
    {
        public Vector3 velocity;
    }

    public class AudioSource : Component
    {
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public static class PlayerLoop
    {
        static HashSet<GameObject> started = new();

        public static void Frame(float seconds, string[] keys)
        {
            Time.deltaTime = seconds;
            Input.keys = keys;
            foreach (GameObject o in GameObject.scene.ToArray())
            {
                if (o.activeSelf && GameObject.scene.Contains(o))
                {
                    if (started.Add(o))
                    {
                        Send(o, "Start");
                    }
                    Send(o, "Update");
                }
            }
            Rigidbody2D[] bodies = GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<Rigidbody2D>()).ToArray();
            foreach (Rigidbody2D a in bodies)
            {
                a.transform.position += a.velocity * seconds;
            }
            foreach (Rigidbody2D a in bodies)
            {
                foreach (Rigidbody2D b in bodies)
                {
                    Vector3 d = a.transform.position + b.transform.position * -1;
                    // Sends OnCollisionEnter2D on every frame two bodies overlap, while Unity
                    // sends it only when contact begins.
                    if (a != b && Math.Abs(d.x) < 1 && Math.Abs(d.y) < 1)
                    {
                        Send(a.gameObject, "OnCollisionEnter2D", new Collision2D { gameObject = b.gameObject });
                    }
                }
            }
        }

        static void Send(GameObject o, string name, params object[] arguments)
        {
            o.components.ForEach(script => script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, arguments));
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public class Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes;
        static Scene active = new();

        /// <summary>
        /// Builds the new scene inside this call, while Unity loads it at the next frame.
        /// </summary>
        public static void LoadScene(string name)
        {
            GameObject.scene.Clear();
            active.name = name;
            scenes[name]();
        }

        public static Scene GetActiveScene() => active;
    }
}
