// The host loop of the Unity stand-in: it plays the engine's part around the game's scripts. One
// call of Frame runs one frame: pending scene load, Start, one FixedUpdate, Update, invokes,
// coroutines, then the destroys that are due. The host also sends input, triggers, app pause and
// focus, and reads back what the scripts did (log, opened links, vibrations, the active scene).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using EasyJoystick;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using Object = UnityEngine.Object;

namespace UnityStandIn
{
    public static class Host
    {
        public const string DontDestroyOnLoadScene = "DontDestroyOnLoad";

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        public static readonly List<string> BuildScenes = new List<string>();
        static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        static string pendingScene;
        public static string ActiveScene { get; private set; } = "";

        public static readonly List<string> Log = new List<string>();
        public static readonly List<string> OpenedUrls = new List<string>();
        public static int Vibrations;
        public static bool HasQuit { get; private set; }
        public static int FrameCount { get; private set; }

        class Routine { public MonoBehaviour owner; public IEnumerator body; public object wait; public float until; public int frame; }
        class Invocation { public MonoBehaviour owner; public string method; public float next, rate; }
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly Dictionary<Object, float> destroyAt = new Dictionary<Object, float>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Starts the game afresh: no objects, the given first scene, the saved PlayerPrefs read back.</summary>
        public static void Boot(string firstScene)
        {
            foreach (GameObject go in Objects)
            {
                go.destroyed = true;
                go.components.ForEach(c => c.destroyed = true);
            }
            Objects.Clear(); routines.Clear(); invokes.Clear(); destroyAt.Clear();
            BuildScenes.Clear(); sceneBuilders.Clear(); Log.Clear(); OpenedUrls.Clear();
            Input.held.Clear(); Input.down.Clear(); Input.up.Clear();
            Input.touches = new Touch[0];
            pendingScene = null;
            Vibrations = FrameCount = 0;
            HasQuit = false;
            Time.time = 0;
            Time.timeScale = 1;
            SetScreen(1080, 1920);
            Application.platform = RuntimePlatform.LinuxPlayer;
            PlayerPrefs.Reload();
            AddScene(firstScene);
            ActiveScene = firstScene;
        }

        /// <summary>Adds a scene to the build settings, with the code that builds its objects when it loads.</summary>
        public static void AddScene(string name, Action build = null)
        {
            BuildScenes.Add(name);
            sceneBuilders[name] = build;
        }

        public static void Frame(float seconds = 1f / 60)
        {
            if (HasQuit) return;
            LoadPendingScene();
            FrameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;

            Behaviour[] live = Objects.ToArray().SelectMany(g => g.components).OfType<Behaviour>().ToArray();
            foreach (Behaviour b in live)
            {
                if (b.started || !b.isActiveAndEnabled) continue;
                b.started = true;
                if (Send(b, "Start") is IEnumerator routine) StartCoroutine((MonoBehaviour)b, routine);
            }
            // Unlike Unity, which runs FixedUpdate on its own fixed timestep (zero, one or several
            // times in a frame, depending on the frame's length), this host calls it exactly once
            // per frame, whatever the value of seconds.
            SendAll(live, "FixedUpdate");
            SendAll(live, "Update");
            RunInvokes();
            RunCoroutines();
            foreach (var due in destroyAt.Where(d => d.Value <= Time.time).ToArray()) DestroyNow(due.Key);
            Input.down.Clear();
            Input.up.Clear();
        }

        public static void RunFrames(int count, float seconds = 1f / 60)
        {
            for (int i = 0; i < count; i++) Frame(seconds);
        }

        /// <summary>Runs frames in real time until done holds (web requests finish on their own time).</summary>
        public static bool RunUntil(Func<bool> done, float timeoutSeconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(timeoutSeconds);
            while (!done() && DateTime.Now < end)
            {
                Frame();
                Thread.Sleep(5);
            }
            return done();
        }

        static void SendAll(IEnumerable<Behaviour> behaviours, string message, params object[] args)
        {
            foreach (Behaviour b in behaviours)
                if (b.started && b.isActiveAndEnabled) Send(b, message, args);
        }

        /// <summary>Calls a message by name, private ones too; an exception is logged and the game goes on.</summary>
        internal static object Send(Component target, string message, params object[] args)
        {
            if (!(target is MonoBehaviour)) return null;
            Type type = target.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
                messages[(type, message)] = method;
            }
            try
            {
                return method?.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Print("Exception: " + e.InnerException);
                return null;
            }
        }

        static void SendToActive(GameObject go, string message, params object[] args)
        {
            if (!go.activeInHierarchy) return;
            foreach (Component c in go.components.ToArray()) Send(c, message, args);
        }

        /// <summary>Unity gives serialized fields their empty values: "", empty arrays, new serializable objects.</summary>
        internal static void InitSerialized(Component c)
        {
            foreach (FieldInfo f in JsonUtility.Fields(c.GetType()))
            {
                if (f.GetValue(c) != null || f.IsInitOnly) continue;
                Type t = f.FieldType;
                if (t == typeof(string)) f.SetValue(c, "");
                else if (t.IsArray) f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
                else if (t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Object).IsAssignableFrom(t) && t.GetConstructor(System.Type.EmptyTypes) != null)
                    f.SetValue(c, Activator.CreateInstance(t));
            }
        }

        internal static void Wake(Component c)
        {
            if (!(c is Behaviour b) || b.awake) return;
            b.awake = true;
            Send(b, "Awake");
            if (!b.destroyed && b.enabled) Send(b, "OnEnable");
        }

        internal static void ActivationChanged(GameObject go, bool active)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is Behaviour b)) continue;
                if (active)
                {
                    if (!b.awake) Wake(b);
                    else if (b.enabled) Send(b, "OnEnable");
                }
                else
                {
                    if (b.awake && b.enabled) Send(b, "OnDisable");
                    routines.RemoveAll(r => ReferenceEquals(r.owner, b));
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) ActivationChanged(child.gameObject, active);
        }

        internal static GameObject Clone(GameObject source, Transform parent, Vector3 position, Quaternion rotation)
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = Copy(source, map);
            copy.name = source.name + "(Clone)";
            Vector3 shift = position - source.transform.position;
            foreach (Transform t in map.Values.OfType<Transform>()) t.position += shift;
            copy.transform.rotation = rotation;
            copy.transform.SetParent(parent);
            foreach (Component c in map.Values.OfType<Component>())
                foreach (FieldInfo f in Fields(c.GetType()))
                    if (f.GetValue(c) is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
            foreach (GameObject go in map.Values.OfType<GameObject>())
                if (go.activeInHierarchy) go.components.ForEach(Wake);
            return copy;
        }

        static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (; type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        static GameObject Copy(GameObject source, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name) { tag = source.tag };
            go.SetActive(source.activeSelf);
            go.transform.position = source.transform.position;
            go.transform.rotation = source.transform.rotation;
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component c in source.components.Skip(1))
            {
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObject = go;
                // Unlike Unity's Instantiate, which copies only serialized data, every instance
                // field is copied, private and non-serialized ones included. Arrays, lists and
                // dictionaries are copied only one level deep, so objects inside them are shared
                // between the source and the copy.
                foreach (FieldInfo f in Fields(c.GetType()))
                {
                    object value = f.GetValue(c);
                    if (value is Array a) value = a.Clone();
                    else if (value is IList || value is IDictionary) value = Activator.CreateInstance(value.GetType(), value);
                    f.SetValue(copy, value);
                }
                if (c is Behaviour b) ((Behaviour)copy).enabled = b.enabled;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.children)
                Copy(child.gameObject, map).transform.SetParent(go.transform);
            return go;
        }

        internal static void DestroyLater(Object obj, float delay)
        {
            float at = Time.time + delay;
            if (!destroyAt.TryGetValue(obj, out float earlier) || at < earlier) destroyAt[obj] = at;
        }

        internal static void DestroyNow(Object obj)
        {
            destroyAt.Remove(obj);
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                bool active = go.activeInHierarchy;
                foreach (Component c in go.components.ToArray()) Dispose(c, active);
                go.destroyed = true;
                go.transform.SetParent(null);
                Objects.Remove(go);
            }
            else if (obj is Component c)
            {
                Dispose(c, c.gameObject.activeInHierarchy);
                c.gameObject.components.Remove(c);
            }
            obj.destroyed = true;
        }

        static void Dispose(Component c, bool active)
        {
            if (c is Behaviour b && b.awake)
            {
                if (active && b.enabled) Send(b, "OnDisable");
                Send(b, "OnDestroy");
            }
            c.destroyed = true;
            routines.RemoveAll(r => ReferenceEquals(r.owner, c));
            invokes.RemoveAll(i => ReferenceEquals(i.owner, c));
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
            return new Coroutine();
        }

        static void Step(Routine r)
        {
            bool more;
            try { more = r.body.MoveNext(); }
            catch (Exception e) { Print("Exception: " + e); more = false; }
            if (!more)
            {
                routines.Remove(r);
                return;
            }
            r.wait = r.body.Current;
            r.frame = FrameCount;
            if (r.wait is WaitForSeconds w) r.until = Time.time + w.seconds;
        }

        static void RunCoroutines()
        {
            foreach (Routine r in routines.ToArray())
            {
                if (!routines.Contains(r)) continue;
                // Unlike Unity, a yielded Coroutine (a nested StartCoroutine) does not make the
                // caller wait until it finishes. It falls to the default case, so the caller
                // resumes on the next frame, just as for null or any other value. StartCoroutine
                // also returns a Coroutine that is not linked to its routine.
                bool ready = r.wait switch
                {
                    WaitForSeconds _ => Time.time >= r.until - 1e-5f,
                    AsyncOperation op => op.isDone,
                    _ => r.frame < FrameCount
                };
                if (ready) Step(r);
            }
        }

        internal static void InvokeRepeating(MonoBehaviour owner, string method, float time, float rate) =>
            invokes.Add(new Invocation { owner = owner, method = method, next = Time.time + time, rate = rate });

        internal static void CancelInvoke(MonoBehaviour owner, string method) => invokes.RemoveAll(i => ReferenceEquals(i.owner, owner) && i.method == method);

        static void RunInvokes()
        {
            foreach (Invocation i in invokes.ToArray())
            {
                while (invokes.Contains(i) && i.owner.gameObject.activeInHierarchy && i.next <= Time.time + 1e-5f)
                {
                    i.next += i.rate;
                    Send(i.owner, i.method);
                }
            }
        }

        internal static void RequestScene(string name)
        {
            if (BuildScenes.Contains(name)) pendingScene = name;
            else Print("Error: Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
        }

        static void LoadPendingScene()
        {
            if (pendingScene == null) return;
            string name = pendingScene;
            pendingScene = null;
            foreach (GameObject go in Objects.ToArray())
                if (go.transform.parent == null && go.scene != DontDestroyOnLoadScene) DestroyNow(go);
            ActiveScene = name;
            Print("[scene] " + name);
            sceneBuilders[name]?.Invoke();
        }

        internal static void Print(string message)
        {
            Log.Add(message);
            Console.WriteLine(message);
        }

        /// <summary>Ends the game; PlayerPrefs are saved, as Unity saves them on quit.</summary>
        public static void Quit()
        {
            PlayerPrefs.Save();
            // Unlike Unity, no OnApplicationQuit message is sent to the scripts before the game
            // stops.
            HasQuit = true;
            Print("[app] quit");
        }

        public static void ApplicationPause(bool paused) => SendEverywhere("OnApplicationPause", paused);
        public static void ApplicationFocus(bool focused) => SendEverywhere("OnApplicationFocus", focused);

        static void SendEverywhere(string message, bool value)
        {
            foreach (GameObject go in Objects.ToArray()) SendToActive(go, message, value);
        }

        /// <summary>Two colliders start or stop touching, as physics reports it: each side hears of the other.</summary>
        public static void TriggerEnter(Collider a, Collider b)
        {
            SendToActive(a.gameObject, "OnTriggerEnter", b);
            SendToActive(b.gameObject, "OnTriggerEnter", a);
        }

        public static void TriggerExit(Collider a, Collider b)
        {
            SendToActive(a.gameObject, "OnTriggerExit", b);
            SendToActive(b.gameObject, "OnTriggerExit", a);
        }

        /// <summary>Holds a mouse button (int), a key (KeyCode) or a virtual button (string) from the next frame on.</summary>
        public static void Press(object input)
        {
            if (Input.held.Add(input)) Input.down.Add(input);
        }

        public static void Release(object input)
        {
            if (Input.held.Remove(input)) Input.up.Add(input);
        }

        public static void PointAt(Vector3 mousePosition) => Input.mousePosition = mousePosition;
        public static void Touches(params Touch[] touches) => Input.touches = touches;
        public static void SetPlatform(RuntimePlatform platform) => Application.platform = platform;

        public static void SetScreen(int width, int height)
        {
            Screen.width = width;
            Screen.height = height;
        }

        /// <summary>Types each character into the field, as a player would.</summary>
        public static void Type(TMP_InputField field, string characters)
        {
            foreach (char ch in characters) field.Append(ch);
        }

        /// <summary>A finger holds the on-screen stick at (x, y).</summary>
        public static void Stick(Joystick joystick, float x, float y) => joystick.position = new Vector2(x, y);

        /// <summary>Wires a listener in the scene, as the Inspector does; RemoveAllListeners leaves it.</summary>
        public static void Wire<T>(UnityEventBase<T> unityEvent, T call) where T : Delegate => unityEvent.persistent.Add(call);
    }
}
