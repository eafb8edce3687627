// Stand-in for the Unity engine (namespace UnityEngine), written from what the scripts in src/ call.
// It is no engine: it keeps the scene's objects, runs a small player loop (Awake, Start, Update,
// coroutines), takes a tap for one frame and, in place of a screen and a loudspeaker, prints one
// line to Engine.output for each visible change.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// The host's side of the engine: the scene's objects, frames, taps and the printed lines.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Every frame advances time by exactly 1/16 s, so Run(3) is 48 frames, unlike Unity, where
        /// frame time varies.
        /// </summary>
        const float frameTime = 1f / 16;
        public static TextWriter output;
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static bool building;
        internal static bool tapped;
        internal static Vector3 tapPosition;
        static float time;
        static int frameCount;
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(System.Type, string), MethodInfo> methods = new Dictionary<(System.Type, string), MethodInfo>();

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public float wake;
            public int frame;
        }

        /// <summary>
        /// Holds the mouse button down at this screen point for the next frame.
        /// </summary>
        public static void Tap(float x, float y)
        {
            tapped = true;
            tapPosition = new Vector3(x, y, 0);
        }

        public static void Run(float seconds)
        {
            for (float t = 0; t < seconds; t += frameTime)
            {
                Frame();
            }
        }

        /// <summary>
        /// One frame: Awake, then Start, then Update on every active script, then the coroutines
        /// whose wait is over.
        /// </summary>
        public static void Frame()
        {
            frameCount++;
            time += frameTime;
            // Unity calls Awake during AddComponent on an active object; here it runs at the top
            // of the next frame.
            foreach (MonoBehaviour script in ActiveScripts().Where(s => !s.awoken).ToList())
            {
                script.awoken = true;
                Call(script, "Awake");
            }
            foreach (MonoBehaviour script in ActiveScripts().Where(s => !s.started).ToList())
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (MonoBehaviour script in ActiveScripts().ToList())
            {
                if (script.started && script.gameObject.activeInHierarchy)
                {
                    Call(script, "Update");
                }
            }
            foreach (Routine routine in routines.ToList())
            {
                // Routines stop only when the owner's object is destroyed; Unity also stops them
                // when that object is deactivated, which this stub does not.
                if (routine.owner.gameObject.destroyed)
                {
                    routines.Remove(routine);
                }
                else if (frameCount > routine.frame && time >= routine.wake)
                {
                    Step(routine);
                }
            }
            tapped = false;
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator steps)
        {
            Routine routine = new Routine { owner = owner, steps = steps };
            routines.Add(routine);
            Step(routine);
        }

        static void Step(Routine routine)
        {
            if (!routine.steps.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
            routine.wake = time + (wait == null ? 0 : wait.seconds);
            routine.frame = frameCount;
        }

        static IEnumerable<MonoBehaviour> ActiveScripts()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>();
        }

        static void Call(MonoBehaviour script, string name)
        {
            System.Type type = script.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo method))
            {
                method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes);
                methods[(type, name)] = method;
            }
            method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        internal static void Clear()
        {
            objects.Clear();
            routines.Clear();
        }

        /// <summary>
        /// Sets a field that shows on screen, printing the line when the value changes.
        /// </summary>
        internal static void Show<T>(ref T field, T value, string line)
        {
            if (!EqualityComparer<T>.Default.Equals(field, value))
            {
                Print(line);
            }
            field = value;
        }

        internal static void Print(string line)
        {
            if (output != null && !building)
            {
                output.WriteLine(line);
            }
        }

        internal static string Number(float value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }
    }

    public class Object
    {
        string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>
        /// Takes a GameObject and everything under it out of the scene.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject gone = obj as GameObject;
            if (gone == null)
            {
                // Destroying a component does nothing here, where Unity removes that component.
                return;
            }
            Engine.Print("destroyed " + gone.path);
            // Objects leave the list at once, where Unity destroys them at the end of the frame.
            foreach (GameObject o in Engine.objects.Where(o => o.IsUnder(gone)).ToList())
            {
                o.destroyed = true;
                Engine.objects.Remove(o);
            }
        }
    }

    public class GameObject : Object
    {
        string objectTag = "Untagged";
        bool active = true;
        internal bool destroyed;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects.Add(this);
        }

        public Transform transform { get; }

        public string tag
        {
            get { return objectTag; }
            set { Engine.Show(ref objectTag, value, "tag " + path + " = " + value); }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            Engine.Show(ref active, value, (value ? "shown " : "hidden ") + path);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public Component GetComponent(string type)
        {
            return components.FirstOrDefault(c => c.GetType().Name == type);
        }

        /// <summary>
        /// Awake and Start wait for the next frame, so the fields can be set first.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        internal string path
        {
            get { return transform.parent == null ? name : transform.parent.gameObject.path + "/" + name; }
        }

        internal bool IsUnder(GameObject root)
        {
            return this == root || (transform.parent != null && transform.parent.gameObject.IsUnder(root));
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
            set { gameObject.tag = value; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        /// <summary>
        /// Runs the first step at once; a WaitForSeconds holds the rest for that much frame time,
        /// anything else until the next frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartRoutine(this, routine);
        }
    }

    public class Transform : Component
    {
        public Transform parent;
        /// <summary>
        /// A plain field that does not follow the parent, unlike Unity's world position.
        /// </summary>
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;

        public void Rotate(float x, float y, float z)
        {
            eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
        }
    }

    public record struct Vector2(float x, float y)
    {
        public static Vector2 zero
        {
            get { return new Vector2(0, 0); }
        }
    }

    public record struct Vector3(float x, float y, float z)
    {
        public static implicit operator Vector2(Vector3 v)
        {
            return new Vector2(v.x, v.y);
        }
    }

    public record struct Color(float r, float g, float b, float a)
    {
        public override string ToString()
        {
            return "(" + Engine.Number(r) + ", " + Engine.Number(g) + ", " + Engine.Number(b) + ", " + Engine.Number(a) + ")";
        }
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        Sprite shown;
        Color tint = new Color(1, 1, 1, 1);

        public Sprite sprite
        {
            get { return shown; }
            set { Engine.Show(ref shown, value, "sprite " + gameObject.path + " = " + value?.name); }
        }

        public Color color
        {
            get { return tint; }
            set { Engine.Show(ref tint, value, "color " + gameObject.path + " = " + value); }
        }
    }

    /// <summary>
    /// Keeps its keys in the file at path, written on every change; with no path they live in memory.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> keys = new Dictionary<string, string>();
        static string file;

        /// <summary>
        /// Setting the place reads the keys already kept there.
        /// </summary>
        public static string path
        {
            get { return file; }
            set
            {
                file = value;
                keys = File.Exists(value) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(value)) : new Dictionary<string, string>();
            }
        }

        public static bool HasKey(string key)
        {
            return keys.ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return keys.TryGetValue(key, out string value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            keys[key] = value;
            Write();
        }

        public static void DeleteAll()
        {
            keys.Clear();
            Write();
        }

        static void Write()
        {
            if (file != null)
            {
                File.WriteAllText(file, JsonSerializer.Serialize(keys));
            }
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>
        /// The upper bound is left out, as with Unity's int Range.
        /// </summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    /// <summary>
    /// Assets are the files of the Resources folder beside the binaries, found by name.
    /// </summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            string folder = Path.Combine(System.AppContext.BaseDirectory, "Resources");
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
            {
                return null;
            }
            // The file is not read; the asset is a new empty object named after the path, where
            // Unity loads its content.
            return new T { name = path };
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            if (clip != null && !AudioListener.pause && AudioListener.volume > 0)
            {
                Engine.Print("sound " + clip.name);
            }
        }
    }

    public static class AudioListener
    {
        public static bool pause;
        public static float volume = 1;
    }

    public class Animator : Component
    {
        public void Play(string stateName)
        {
            Engine.Print("animation " + stateName);
        }
    }

    public class AnimationClip : Object
    {
    }

    public static class Input
    {
        public static Vector3 mousePosition
        {
            get { return Engine.tapPosition; }
        }

        public static bool GetMouseButtonDown(int button)
        {
            // Any button other than 0 never reports down here.
            return button == 0 && Engine.tapped;
        }
    }

    /// <summary>
    /// Screen and world points are the same here.
    /// </summary>
    public class Camera : Component
    {
        public static Camera main
        {
            // Unity picks the camera tagged MainCamera; this takes the first active Camera,
            // whatever its tag.
            get { return Engine.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }
    }

    public class Collider2D : Component
    {
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        /// <summary>
        /// Finds the first active collider whose unit box, centred on its object, holds the origin.
        /// </summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            // The direction is ignored, unlike Unity, which casts along it.
            Collider2D hit = Engine.objects.Where(o => o.activeInHierarchy)
                .Select(o => o.GetComponent<Collider2D>())
                .FirstOrDefault(c => c != null
                    && System.Math.Abs(origin.x - c.transform.position.x) <= 0.5f
                    && System.Math.Abs(origin.y - c.transform.position.y) <= 0.5f);
            return new RaycastHit2D { collider = hit };
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
