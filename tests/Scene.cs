using System;
using System.IO;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityStandIn;
using Xunit;

// The engine stand-in is one game: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds what a test needs the way the game's scenes hold it.</summary>
static class Scene
{
    /// <summary>A fresh start of the game, its saves in a new folder.</summary>
    public static void Boot(string firstScene = "Main")
    {
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N")));
        Host.Boot(firstScene);
    }

    /// <summary>
    /// The script on a new object, its Inspector references filled before it wakes, as a scene
    /// loads them: each unset GameObject gets a new object with an Animator, each component field
    /// a new object with that component. setup sets the rest.
    /// </summary>
    public static T Add<T>(Action<T> setup = null) where T : MonoBehaviour
    {
        var go = new GameObject(typeof(T).Name);
        go.SetActive(false);
        T script = go.AddComponent<T>();
        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.GetValue(script) != null) continue;
            Type type = f.FieldType == typeof(TMP_Text) ? typeof(TextMeshProUGUI) : f.FieldType;
            if (type == typeof(GameObject))
            {
                var option = new GameObject(f.Name);
                option.AddComponent<Animator>();
                f.SetValue(script, option);
            }
            else if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
            {
                f.SetValue(script, new GameObject(f.Name).AddComponent(type));
            }
        }
        setup?.Invoke(script);
        go.SetActive(true);
        return script;
    }

    /// <summary>A private Inspector field, as the scene holds it.</summary>
    public static T Get<T>(object script, string field) => (T)Field(script, field).GetValue(script);

    public static void Set(object script, string field, object value) => Field(script, field).SetValue(script, value);

    static FieldInfo Field(object script, string field) =>
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
}
