// A plain stand-in for the Unity engine: only the members that src/ and example/ call.
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z)
        {
            this.x = x; this.y = y; this.z = z;
        }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float k) => new Vector3(a.x * k, a.y * k, a.z * k);
        public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
    }

    public struct Quaternion
    {
    }

    public class GameObject
    {
        public string name, tag;
        public List<Component> components = new();
        public Transform transform;
        public GameObject(string name, string tag = "")
        {
            this.name = name; this.tag = tag;
            transform = AddComponent<Transform>();
        }
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            components.Add(c);
            return c;
        }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        // Calls the message on each component that has it, private or not.
        public void SendMessage(string message, params object[] args)
        {
            foreach (Component c in components)
            {
                // A component lacking the method is skipped silently; Unity by default logs an
                // error when nothing receives the message.
                c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    // The collider is the object run into.
    public class Collision
    {
        public GameObject gameObject;
        public GameObject collider => gameObject;
    }

    public enum ForceMode
    {
        Force,
        VelocityChange
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        // Mass 1: a plain force acts over the fixed step, a velocity change as it is.
        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
            velocity += new Vector3(x, y, z) * (mode == ForceMode.Force ? Time.fixedDeltaTime : 1);
        }
    }

    public class AudioClip
    {
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1, pitch = 1;
        public bool isPlaying;
        /// <summary>
        /// isPlaying stays true once set; Unity clears it when the clip ends.
        /// </summary>
        public void Play() => isPlaying = true;
    }

    public enum KeyCode
    {
        Return
    }

    // The caller sets the current frame's keys and mouse move.
    public static class Input
    {
        public static HashSet<string> keys = new();
        public static float mouseX;
        public static bool GetKey(string key) => keys.Contains(key);
        public static bool GetKeyDown(KeyCode key) => keys.Contains(key.ToString().ToLower());
        /// <summary>
        /// Any axis name gives the mouse move; Unity reads each named axis separately.
        /// </summary>
        public static float GetAxis(string axis) => mouseX;
    }

    public static class Time
    {
        /// <summary>
        /// deltaTime is fixed, not measured per frame as in Unity.
        /// </summary>
        public static float fixedDeltaTime = 0.02f, deltaTime = fixedDeltaTime;
    }

    // Records the level asked for; the caller builds it.
    public static class Application
    {
        public static int? levelAsked;
        public static void LoadLevel(int level) => levelAsked = level;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
