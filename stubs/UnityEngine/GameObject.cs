// Stand-in for the Unity engine's GameObject and Transform: a plain object tree with active
// flags, components and messages. Only what the game's scripts touch.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        private readonly List<Component> components = new List<Component>();

        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; }
        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }
        public Animation animation { get { return GetComponent<Animation>(); } }

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            all.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                MonoBehaviour.all.Add(mb);
                // Awake runs here even when the object is inactive, whereas Unity holds Awake back
                // until the object is first active.
                mb.Call("Awake");
                if (mb.isActiveAndEnabled) mb.Call("OnEnable");
            }
            return c;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            bool was = activeInHierarchy;
            activeSelf = value;
            if (was != activeInHierarchy) Notify(value ? "OnEnable" : "OnDisable");
        }

        // OnEnable/OnDisable on this object and the children that follow its state.
        private void Notify(string message)
        {
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.enabled) mb.Call(message);
            }
            for (int i = 0; i < transform.childCount; i++)
            {
                GameObject child = transform.GetChild(i).gameObject;
                if (child.activeSelf) child.Notify(message);
            }
        }

        public void SendMessage(string methodName) { Send(methodName, false, null); }
        public void SendMessage(string methodName, object value) { Send(methodName, true, value); }

        /// <summary>
        /// A message with no receiving method is dropped silently here, while Unity's default
        /// SendMessage options log an error.
        /// </summary>
        private void Send(string methodName, bool hasArg, object value)
        {
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null) mb.Call(methodName, hasArg, value);
            }
        }

        // "A/B/C": an active object named A anywhere, then its active descendants by path.
        public static GameObject Find(string path)
        {
            string[] parts = path.Split(new[] { '/' }, 2);
            foreach (GameObject go in all)
            {
                if (go.name != parts[0] || !go.activeInHierarchy) continue;
                if (parts.Length == 1) return go;
                Transform t = go.transform.FindChild(parts[1]);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
    }

    public class Transform : Component
    {
        private Transform _parent;
        private readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localEulerAngles { get; set; }
        public Vector3 position
        {
            // World position is the parent's position plus the local one, ignoring rotation and
            // scale, which Unity applies.
            get { return _parent == null ? localPosition : _parent.position + localPosition; }
            set { localPosition = _parent == null ? value : value - _parent.position; }
        }

        public Transform parent
        {
            get { return _parent; }
            set
            {
                if (_parent != null) _parent.children.Remove(this);
                // Reparenting keeps localPosition, so the world position moves; Unity's parent
                // setter keeps the world position instead.
                _parent = value;
                if (value != null) value.children.Add(this);
            }
        }

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        // "a/b/c" from this transform down, inactive children included; null when missing.
        public Transform FindChild(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                t = t.children.Find(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }
    }
}
