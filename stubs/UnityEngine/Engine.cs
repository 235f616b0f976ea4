// Stand-in for the Unity engine's player loop, Time, Debug and GUI events. Engine.Frame is the one
// static call that the host (example/) and the tests use to run a frame.
using System;

namespace UnityEngine
{
    public static class Engine
    {
        // One frame: Time.deltaTime, Start once for each active behaviour, then Update, then OnGUI.
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (MonoBehaviour mb in MonoBehaviour.all.ToArray())
            {
                if (mb.started || !mb.isActiveAndEnabled) continue;
                mb.started = true;
                mb.Call("Start");
            }
            foreach (MonoBehaviour mb in MonoBehaviour.all.ToArray())
                if (mb.started && mb.isActiveAndEnabled) mb.Call("Update");
            Gui(new Event { type = EventType.Repaint });
        }

        // Hands one GUI event (a press, a release) to OnGUI of every active behaviour.
        public static void Gui(Event e)
        {
            Event.current = e;
            foreach (MonoBehaviour mb in MonoBehaviour.all.ToArray())
                if (mb.started && mb.isActiveAndEnabled) mb.Call("OnGUI");
        }

        // Drops the whole scene, as loading a new one does.
        public static void Reset()
        {
            GameObject.all.Clear();
            MonoBehaviour.all.Clear();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
    }

    public enum EventType { MouseDown, MouseUp, Repaint }

    public class Event
    {
        public static Event current { get; internal set; }
        public EventType type;
        public Vector2 mousePosition;
    }
}
