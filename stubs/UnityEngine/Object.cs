// Stand-in for the Unity engine (UnityEngine.Object, Component, Behaviour, MonoBehaviour): a plain
// replacement that lets the game's scripts build and run outside Unity. Only what the scripts touch.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string _name;
        public virtual string name { get { return _name; } set { _name = value; } }

        // Unity's bool conversion: false for a missing object.
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public Animation animation { get { return gameObject.animation; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;
        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (this is MonoBehaviour && gameObject != null && gameObject.activeInHierarchy)
                    ((MonoBehaviour)this).Call(value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        // Every behaviour in the order it was added; the frame step walks this list.
        internal static readonly List<MonoBehaviour> all = new List<MonoBehaviour>();
        internal bool started;

        public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }

        // Calls the named message on this behaviour by reflection, as the engine does; true when
        // a method of that name was found.
        internal bool Call(string methodName, bool hasArg = false, object arg = null)
        {
            for (Type t = GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo noArg = null, oneArg = null;
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != methodName) continue;
                    int n = m.GetParameters().Length;
                    if (n == 0) noArg = m;
                    else if (n == 1) oneArg = m;
                }
                if (hasArg && oneArg != null) { Invoke(oneArg, new object[] { arg }); return true; }
                if (noArg != null) { Invoke(noArg, null); return true; }
            }
            return false;
        }

        private void Invoke(MethodInfo m, object[] args)
        {
            try { m.Invoke(this, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspectorAttribute : Attribute { }
}
