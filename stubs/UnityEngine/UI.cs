// Stand-in for the Unity engine's UI modules (UnityEngine.UI, UnityEngine.Events,
// UnityEngine.EventSystems, UnityEngine.Serialization): widgets hold their values and events invoke
// their listeners.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>
    /// Listeners wired in the scene (persistent) stay; RemoveAllListeners drops only those added at
    /// run time, as in Unity.
    /// </summary>
    public abstract class UnityEventBase<TAction> where TAction : Delegate
    {
        internal readonly List<TAction> persistent = new List<TAction>();
        readonly List<TAction> runtime = new List<TAction>();

        public void AddListener(TAction call) => runtime.Add(call);
        public void RemoveAllListeners() => runtime.Clear();

        protected IEnumerable<TAction> Listeners()
        {
            foreach (TAction call in persistent.ToArray()) yield return call;
            foreach (TAction call in runtime.ToArray()) yield return call;
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase<UnityAction>
    {
        public void Invoke()
        {
            foreach (UnityAction call in Listeners()) call();
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase<UnityAction<T0>>
    {
        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in Listeners()) call(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName) { }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : UIBehaviour { }

    public class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        public string text { get; set; } = "";
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : UIBehaviour
    {
        Image targetImage;

        /// <summary>The Image on the same object unless the scene gives another.</summary>
        public Image image { get => targetImage ?? GetComponent<Image>(); set => targetImage = value; }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }

        bool value;

        public ToggleEvent onValueChanged { get; } = new ToggleEvent();

        /// <summary>Setting a new value fires onValueChanged.</summary>
        public bool isOn
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class InputField : Selectable
    {
        /// <summary>
        /// Setting text fires no event here, while Unity's InputField.text setter also invokes
        /// onValueChanged.
        /// </summary>
        public string text { get; set; } = "";
    }
}
