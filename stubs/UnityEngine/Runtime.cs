// Stand-in for the Unity engine (UnityEngine): time, saved prefs, logging, the application, resources, input,
// and the plain components the scripts touch (camera, animator, audio, physics bodies, materials, lights).
// Nothing is rendered and no physics runs: the host delivers collisions with SendMessage, and
// Physics.Linecast tests the scene's box colliders as axis-aligned boxes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
            unscaledTime += dt;
            realtimeSinceStartup += dt;
        }

        internal static void Clear()
        {
            timeScale = 1f;
            deltaTime = unscaledDeltaTime = time = unscaledTime = realtimeSinceStartup = 0;
        }
    }

    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static int GetInt(string key, int defaultValue = 0) { return prefs.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0) { return prefs.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return prefs.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetInt(string key, int value) { prefs[key] = value; }
        public static void SetFloat(string key, float value) { prefs[key] = value; }
        public static void SetString(string key, string value) { prefs[key] = value; }
        public static bool HasKey(string key) { return prefs.ContainsKey(key); }
        public static void DeleteKey(string key) { prefs.Remove(key); }
        public static void DeleteAll() { prefs.Clear(); }
    }

    public enum LogType { Error, Warning, Log, Exception }

    public static class Debug
    {
        static void Write(LogType type, string text)
        {
            Console.WriteLine((type == LogType.Log ? "" : type + ": ") + text);
            Application.Logged(text, type);
        }
        public static void Log(object message) { Write(LogType.Log, message + ""); }
        public static void LogWarning(object message) { Write(LogType.Warning, message + ""); }
        public static void LogError(object message) { Write(LogType.Error, message + ""); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message); }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        /// <summary>
        /// The stack trace is always passed as an empty string in this stub, unlike Unity, which
        /// passes the trace of the log call.
        /// </summary>
        internal static void Logged(string text, LogType type) { if (logMessageReceived != null) logMessageReceived(text, "", type); }

        // Settings of the host.
        public static bool isPlaying = true;
        public static string loadedLevelName = "Game";
        public static string bundleIdentifier = "com.example.game";
        /// <summary>Host side: the last address OpenURL opened.</summary>
        public static string openedURL;

        public static void OpenURL(string url)
        {
            openedURL = url;
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public class TextAsset : Object
    {
        public string text { get; private set; }
        public TextAsset(string text) { this.text = text; }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>Host side: registers an asset for Load. A game object becomes a prefab (no Awake, no Update).</summary>
        public static void Register(string path, Object asset)
        {
            if (asset is GameObject g) g.isAssetRoot = true;
            assets[path] = asset;
        }

        /// <summary>Host side: the path an asset was registered or loaded under.</summary>
        public static string PathOf(Object asset)
        {
            return assets.Where(p => ReferenceEquals(p.Value, asset)).Select(p => p.Key).FirstOrDefault();
        }

        public static Object Load(string path)
        {
            if (assets.TryGetValue(path, out Object o)) return o;
            // Text files shipped under src/Resources/ (copied beside the program as Resources/).
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
            string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*", SearchOption.AllDirectories)
                .FirstOrDefault(f => Path.ChangeExtension(Path.GetRelativePath(dir, f), null).Replace('\\', '/') == path) : null;
            if (file == null) return null;
            TextAsset t = new TextAsset(File.ReadAllText(file)) { name = Path.GetFileNameWithoutExtension(file) };
            assets[path] = t;
            return t;
        }
        /// <summary>
        /// This stub's body is empty and the asset stays registered, so a later Load of its path
        /// returns the same object; Unity frees the asset's memory and reloads it from disk on the
        /// next Load.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }

        internal static void Clear() { assets.Clear(); }
    }

    public enum KeyCode { C }

    public static class Input
    {
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly Dictionary<int, int> pressed = new Dictionary<int, int>();

        public static bool GetKey(KeyCode key) { return keys.Contains(key); }
        public static bool GetMouseButtonDown(int button) { return pressed.TryGetValue(button, out int f) && f == Time.frameCount; }

        // Host side: what the player does.
        public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }
        /// <summary>The button goes down during the next frame.</summary>
        public static void PressMouseButton(int button) { pressed[button] = Time.frameCount + 1; }

        internal static void Clear() { keys.Clear(); pressed.Clear(); }
    }

    public sealed class Camera : Behaviour
    {
        // The first enabled camera tagged "MainCamera".
        public static Camera main { get { return FindObjectsOfType<Camera>().FirstOrDefault(c => c.tag == "MainCamera"); } }
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        public bool IsName(string name) { return state == name; }
    }

    // Switches to the named state at once.
    public sealed class Animator : Behaviour
    {
        string state = "";
        public void CrossFade(string stateName, float transitionDuration) { state = stateName; }
        /// <summary>
        /// The layer index is ignored and every layer reports the one state set by CrossFade,
        /// unlike Unity, which reports the state of the given layer.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { state = state }; }
    }

    public sealed class AudioClip : Object
    {
        public float length;
    }

    // Plays nothing; it keeps its state, and a clip that does not loop ends after its length.
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1;
        bool playing;
        float startedAt;

        public bool isPlaying { get { return playing && (loop || clip != null && Time.unscaledTime - startedAt < clip.length); } }
        public void Play() { if (!isActiveAndEnabled) return; playing = true; startedAt = Time.unscaledTime; }
        public void Stop() { playing = false; }
    }

    public sealed class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }
    public sealed class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }

    public static class Physics
    {
        // Tests the segment against the active box colliders on the mask's layers, each as an
        // axis-aligned box of its size around transform.position + center (rotation and scale are
        // not applied). A box the segment starts inside is not hit, as in Unity.
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask)
        {
            hitInfo = new RaycastHit();
            float nearest = float.MaxValue;
            Vector3 d = end - start;
            foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
            {
                if ((layerMask & 1 << box.gameObject.layer) == 0) continue;
                Vector3 min = box.transform.position + box.center - box.size * 0.5f, max = min + box.size;
                float[] s = { start.x, start.y, start.z }, v = { d.x, d.y, d.z }, lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
                float enter = float.NegativeInfinity, exit = 1;
                for (int a = 0; a < 3; a++)
                {
                    if (v[a] == 0)
                    {
                        if (s[a] < lo[a] || s[a] > hi[a]) exit = float.NegativeInfinity;
                        continue;
                    }
                    float t0 = (lo[a] - s[a]) / v[a], t1 = (hi[a] - s[a]) / v[a];
                    enter = Math.Max(enter, Math.Min(t0, t1));
                    exit = Math.Min(exit, Math.Max(t0, t1));
                }
                if (enter >= 0 && enter <= exit && enter < nearest)
                {
                    nearest = enter;
                    // Only point is filled in; the collider, normal and distance stay at their
                    // defaults, unlike Unity, which sets them for the nearest hit.
                    hitInfo.point = start + d * enter;
                }
            }
            return nearest != float.MaxValue;
        }
    }

    public struct ContactPoint { }

    // What the host delivers with OnCollisionEnter.
    public class Collision
    {
        public Vector3 relativeVelocity { get; set; }
        public ContactPoint[] contacts { get; set; } = new ContactPoint[0];
        public Collider collider { get; set; }
    }

    public sealed class CharacterJoint : Component
    {
        public Rigidbody connectedBody;
    }

    // A store of the properties the scripts set and read.
    public class Material : Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public void SetColor(string prop, Color c) { props[prop] = c; }
        public Color GetColor(string prop) { return props.TryGetValue(prop, out object v) ? (Color)v : Color.clear; }
        public void SetFloat(string prop, float f) { props[prop] = f; }
        public float GetFloat(string prop) { return props.TryGetValue(prop, out object v) ? (float)v : 0; }
        public void SetTexture(string prop, Texture t) { props[prop] = t; }
        public Texture GetTexture(string prop) { return props.TryGetValue(prop, out object v) ? (Texture)v : null; }
    }

    // Blank placeholders for art.
    public class Texture : Object
    {
        public int width, height;
    }
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }
    public sealed class Sprite : Object
    {
        public Rect rect;
    }

    public sealed class Light : Behaviour
    {
        public Color color = Color.white;
        public float intensity = 1;
    }

    public static class RenderSettings
    {
        public static Material skybox;
        public static Color ambientSkyColor;
    }

    public sealed class Canvas : Behaviour
    {
        public int sortingOrder;
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha = 1;
    }

    public sealed class SpriteRenderer : Component
    {
        public Color color = Color.white;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }
}
