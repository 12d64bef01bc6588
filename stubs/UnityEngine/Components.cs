// Stand-in for the Unity engine (UnityEngine): the built-in components and assets the scripts use.
// They hold their values; the Animator records what it was told to play, so a run can read it.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A plain box, centred on the object's position plus center.</summary>
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public sealed class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float orthographicSize { get; set; } = 5f;
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);

        /// <summary>An orthographic view: the ray leaves the screen point along the camera's forward.</summary>
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float unitsPerPixel = 2f * orthographicSize / Screen.height;
            Quaternion r = transform.rotation;
            Vector3 origin = transform.position
                + r * Vector3.right * ((pos.x - Screen.width / 2f) * unitsPerPixel)
                + r * Vector3.up * ((pos.y - Screen.height / 2f) * unitsPerPixel);
            return new Ray { origin = origin, direction = transform.forward };
        }
    }

    public sealed class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying { get; set; }

        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
        /// <summary>Every state played, triggers set and bools set, in order (for the host to read).</summary>
        public readonly List<string> played = new List<string>();
        public readonly List<string> triggers = new List<string>();
        public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public string state => played.Count > 0 ? played[played.Count - 1] : null;

        public void Play(string stateName) => played.Add(stateName);
        public void SetTrigger(string name) => triggers.Add(name);
        public void SetBool(string name, bool value) => bools[name] = value;
    }

    public sealed class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect, pivot = pivot };
    }
}
