// Stand-in for the Unity engine (UnityEngine): its static services (log, saved preferences, time,
// screen, input, application, device, JSON, physics ray casts and scene loading).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using UnityStandIn;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Host.Print(message?.ToString());
        public static void Log(object message, Object context) => Log(message);
        public static void LogWarning(object message) => Host.Print("Warning: " + message);
        public static void LogError(object message) => Host.Print("Error: " + message);
    }

    /// <summary>Kept in PlayerPrefs.json under Application.persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> loaded;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        static Dictionary<string, object> Values => loaded ??= Load();

        internal static void Reload() => loaded = null;

        static Dictionary<string, object> Load()
        {
            var values = new Dictionary<string, object>();
            if (!File.Exists(FilePath)) return values;
            foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)))
            {
                string text = pair.Value.Substring(2);
                values[pair.Key] = pair.Value[0] switch
                {
                    'i' => int.Parse(text, CultureInfo.InvariantCulture),
                    'f' => float.Parse(text, CultureInfo.InvariantCulture),
                    _ => text
                };
            }
            return values;
        }

        public static void Save()
        {
            var file = Values.ToDictionary(p => p.Key, p => p.Value switch
            {
                int i => "i:" + i.ToString(CultureInfo.InvariantCulture),
                float f => "f:" + f.ToString("R", CultureInfo.InvariantCulture),
                _ => "s:" + p.Value
            });
            File.WriteAllText(FilePath, JsonSerializer.Serialize(file));
        }

        public static void SetInt(string key, int value) => Values[key] = value;
        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        public static void SetFloat(string key, float value) => Values[key] = value;
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue) => Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
        public static void SetString(string key, string value) => Values[key] = value;
        public static string GetString(string key) => Values.TryGetValue(key, out object v) && v is string s ? s : "";
        public static bool HasKey(string key) => Values.ContainsKey(key);
    }

    public static class Time
    {
        internal static float time;

        public static float deltaTime { get; internal set; }

        /// <summary>FixedUpdate runs once a frame, so its step is the frame's.</summary>
        public static float fixedDeltaTime => deltaTime;
        public static float timeScale { get; set; } = 1f;
    }

    public static class Screen
    {
        /// <summary>
        /// Unity reports the real screen size, while here it stays 1080 by 1920 until changed
        /// through the internal setter.
        /// </summary>
        public static int width { get; internal set; } = 1080;
        public static int height { get; internal set; } = 1920;
    }

    public enum TouchPhase { Began = 0, Moved = 1, Ended = 3 }

    public enum KeyCode { E = 101 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>The host sets what is held; the Down and Up forms hold only in the frame they happen.</summary>
    public static class Input
    {
        internal static readonly HashSet<object> held = new HashSet<object>(), down = new HashSet<object>(), up = new HashSet<object>();

        public static Vector3 mousePosition { get; internal set; }
        public static Touch[] touches { get; internal set; } = new Touch[0];

        public static bool GetMouseButton(int button) => held.Contains(button);
        public static bool GetMouseButtonDown(int button) => down.Contains(button);
        public static bool GetMouseButtonUp(int button) => up.Contains(button);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        /// <summary>
        /// A button name that was never set up just gives false here. Unity throws an
        /// ArgumentException for a button missing from its input settings.
        /// </summary>
        public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);
        public static bool GetButtonUp(string buttonName) => up.Contains(buttonName);
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, LinuxPlayer = 13, WebGLPlayer = 17 }

    /// <summary>
    /// Settings: UNITY_IDENTIFIER (the package name) and UNITY_PERSISTENT_DATA_PATH (where saves are
    /// kept; by default ~/.config/unity3d/ and the package name).
    /// </summary>
    public static class Application
    {
        public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.LinuxPlayer;

        public static string identifier => Environment.GetEnvironmentVariable("UNITY_IDENTIFIER") ?? "com.DefaultCompany.Game";

        /// <summary>The folder exists, as the engine makes it at start.</summary>
        public static string persistentDataPath => Directory.CreateDirectory(Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "unity3d", identifier)).FullName;

        public static void OpenURL(string url)
        {
            // The URL is only recorded and printed, while Unity hands it to the system to open.
            Host.OpenedUrls.Add(url);
            Host.Print("[device] open " + url);
        }

        public static void Quit() => Host.Quit();

        [Obsolete("Use SceneManager.LoadScene")]
        public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
    }

    public static class Handheld
    {
        public static void Vibrate()
        {
            // The call is only counted and printed, while Unity vibrates the device.
            Host.Vibrations++;
            Host.Print("[device] vibrate");
        }
    }

    /// <summary>Reads and writes the public and [SerializeField] fields, as Unity does.</summary>
    public static class JsonUtility
    {
        internal static IEnumerable<FieldInfo> Fields(Type type) => type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => f.IsPublic || f.IsDefined(typeof(SerializeField)));

        public static string ToJson(object obj) => JsonSerializer.Serialize(Fields(obj.GetType()).ToDictionary(f => f.Name, f => f.GetValue(obj)));

        public static T FromJson<T>(string json)
        {
            // Unity builds the object without calling a constructor.
            object obj = RuntimeHelpers.GetUninitializedObject(typeof(T));
            JsonElement root = JsonDocument.Parse(json).RootElement;
            foreach (FieldInfo f in Fields(typeof(T)))
                if (root.TryGetProperty(f.Name, out JsonElement value))
                    f.SetValue(obj, value.Deserialize(f.FieldType));
            return (T)obj;
        }
    }

    public static class Physics
    {
        /// <summary>Hits the nearest box of an enabled Collider on an active object.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default;
            float nearest = float.MaxValue;
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                if (!c.enabled) continue;
                Vector3 min = c.transform.position + c.center - c.size * 0.5f, max = min + c.size;
                // A ray that starts inside a box hits it at distance 0, because near starts at 0,
                // whereas Unity does not report colliders that contain the ray's origin. The box
                // is axis-aligned from position, center and size, so the object's rotation has no
                // effect, unlike Unity's colliders.
                if (Hit(ray, min, max, out float distance) && distance < nearest)
                {
                    nearest = distance;
                    hitInfo.collider = c;
                }
            }
            return hitInfo.collider != null;
        }

        static bool Hit(Ray ray, Vector3 min, Vector3 max, out float near)
        {
            near = 0;
            float far = float.MaxValue;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-7f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return false;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            return near <= far;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The scene is loaded at the start of the next frame, as in Unity.</summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Host.RequestScene(sceneName);
        public static void LoadScene(int sceneBuildIndex) => Host.RequestScene(sceneBuildIndex < Host.BuildScenes.Count ? Host.BuildScenes[sceneBuildIndex] : "#" + sceneBuildIndex);
    }
}
