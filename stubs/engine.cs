// Stand-in for the Unity engine (namespace UnityEngine): the scene objects, the maths, PlayerPrefs
// and the player loop, with only the members the game's scripts use. Nothing is drawn: the host
// reads the objects' state. Not Unity's code; written from the scripts' calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        bool active = true;
        bool awake_done;
        readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public bool activeSelf => active;

        public void SetActive(bool value)
        {
            active = value;
            if (value) awake_all();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                player_loop.add(behaviour);
                if (active && awake_done) player_loop.awake(behaviour);
            }
            if (active) awake_all();
            return component;
        }

        // Unity runs Awake when a component's object is first active: on AddComponent, or on the
        // first SetActive(true) of an object that the scene left inactive.
        void awake_all()
        {
            if (awake_done) return;
            awake_done = true;
            foreach (var component in components.ToArray())
                if (component is MonoBehaviour behaviour) player_loop.awake(behaviour);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => player_loop.start_coroutine(routine);

        public static void print(object message) => Debug.Log(message);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Trailing zeros are dropped, so (5, 67, 0) prints as "(5, 67, 0)". Unity's own
        /// Vector3.ToString prints a fixed number of decimals.
        /// </summary>
        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Mathf
    {
        public static float Round(float f) => (float)Math.Round(f, MidpointRounding.ToEven);

        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed) => generator = new System.Random(seed);

        // max is left out.
        public static int Range(int min, int max) => max > min ? generator.Next(min, max) : min;
    }

    public static class Time
    {
        /// <summary>
        /// This stub always returns 0.02 s wherever it is read. In Unity, deltaTime gives the fixed
        /// step only inside FixedUpdate and the frame's time elsewhere.
        /// </summary>
        public static float deltaTime => player_loop.step_seconds;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    /// <summary>A named blank sprite: the game's art is missing.</summary>
    public class Sprite : Object
    {
        public Sprite(string name) => this.name = name;
    }

    public class SpriteRenderer : Component
    {
        public Color color = new Color(1f, 1f, 1f);
        public Sprite sprite;
    }

    public class ParticleSystem : Component
    {
        public int play_count;

        /// <summary>
        /// This stub only counts calls and emits no particles, unlike Unity's Play.
        /// </summary>
        public void Play() => play_count++;
    }

    /// <summary>Kept in memory; the host loads them from its save file and writes them back.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0) =>
            values.TryGetValue(key, out var value) && value is int found ? found : defaultValue;

        public static void SetInt(string key, int value) => values[key] = value;

        public static float GetFloat(string key, float defaultValue = 0f) =>
            values.TryGetValue(key, out var value) && value is float found ? found : defaultValue;

        public static string GetString(string key, string defaultValue = "") =>
            values.TryGetValue(key, out var value) && value is string found ? found : defaultValue;

        public static void SetString(string key, string value) => values[key] = value;

        // One value a line: "int KEY 5", "float KEY 0.5" or "string KEY any text".
        public static void load_file(string path)
        {
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                var parts = line.Split(' ', 3);
                if (parts.Length < 2) continue;
                var text = parts.Length == 3 ? parts[2] : "";
                if (parts[0] == "int") values[parts[1]] = int.Parse(text, CultureInfo.InvariantCulture);
                else if (parts[0] == "float") values[parts[1]] = float.Parse(text, CultureInfo.InvariantCulture);
                else if (parts[0] == "string") values[parts[1]] = text;
            }
        }

        public static void save_file(string path)
        {
            var lines = new List<string>();
            foreach (var pair in values)
            {
                var type = pair.Value is int ? "int" : pair.Value is float ? "float" : "string";
                lines.Add(type + " " + pair.Key + " " + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
            }
            lines.Sort(StringComparer.Ordinal);
            File.WriteAllLines(path, lines);
        }
    }

    /// <summary>
    /// The engine's player loop: Awake and Start by name, FixedUpdate every step of 0.02 s of game
    /// time, and coroutines resumed on null (next step) or WaitForSeconds (after that much game
    /// time). Unity has no call to advance time; the host uses advance.
    /// </summary>
    public static class player_loop
    {
        public const float step_seconds = 0.02f;
        public static double time;
        const double step_time = 0.02;

        class routine
        {
            public IEnumerator body;
            public double due;
        }

        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static List<routine> routines = new List<routine>();

        public static void reset()
        {
            behaviours.Clear();
            started.Clear();
            routines = new List<routine>();
            time = 0;
        }

        internal static void add(MonoBehaviour behaviour) => behaviours.Add(behaviour);

        internal static void awake(MonoBehaviour behaviour) => call(behaviour, "Awake");

        public static void start_all()
        {
            foreach (var behaviour in behaviours.ToArray())
                if (!started.Contains(behaviour) && behaviour.gameObject.activeSelf)
                {
                    started.Add(behaviour);
                    call(behaviour, "Start");
                }
        }

        public static void advance(float seconds)
        {
            for (int i = (int)Math.Round(seconds / step_seconds); i > 0; i--) step();
        }

        static void step()
        {
            time += step_time;
            start_all();
            // Only FixedUpdate is called on each step. Unity also calls Update, LateUpdate and
            // OnEnable, which this loop never calls.
            foreach (var behaviour in behaviours.ToArray())
                if (started.Contains(behaviour) && behaviour.gameObject.activeSelf) call(behaviour, "FixedUpdate");
            var due = routines.FindAll(r => r.due <= time + 1e-6);
            routines.RemoveAll(r => r.due <= time + 1e-6);
            foreach (var r in due) resume(r);
        }

        internal static void start_coroutine(IEnumerator body) => resume(new routine { body = body });

        static void resume(routine r)
        {
            try
            {
                if (!r.body.MoveNext()) return;
            }
            catch (Exception e)
            {
                Debug.Log(e);
                return;
            }
            r.due = time + (r.body.Current is WaitForSeconds wait ? wait.seconds : step_time);
            routines.Add(r);
        }

        static void call(MonoBehaviour behaviour, string message)
        {
            var method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                // A Start written as IEnumerator is only called here, which creates its iterator
                // without running any of its body. Unity runs such a Start as a coroutine.
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }
    }
}
