// The start: builds the scene as the Unity host would load it, then reads one user action a line
// from standard input and prints what the visible screens show after each.
using System;
using System.Text;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Each step of the "frames" action passes this value to Engine.Frame, so "frames 30" makes
    /// thirty calls that add up to one second.
    /// </summary>
    const float FrameTime = 1f / 30;

    /// <summary>
    /// Scene.Load must run before the first Describe, because Describe looks up "UI Root" and
    /// "Player/MovePlayer", which Load creates; the first print shows the screens before any input.
    /// </summary>
    public static void Main()
    {
        // Label texts such as the running screen's state hold Chinese characters, so output is set
        // to UTF-8 before anything is printed.
        Console.OutputEncoding = Encoding.UTF8;
        Scene.Load();
        Console.WriteLine("actions: click <object path>, swipe left|right, frames [n], restart select|start, quit");
        Console.Write(Describe());
        string line;
        // The loop also ends when input runs out (ReadLine returns null), not only on "quit".
        while ((line = Console.ReadLine()) != null)
        {
            // Splitting into at most two parts keeps the rest of the line, spaces included, as one
            // argument: "click UI Root/start/btnStart" gives the action "click" and the whole path
            // as arg.
            string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            string arg = words.Length > 1 ? words[1] : "";
            Console.WriteLine("> " + line.Trim());
            switch (words[0])
            {
                case "click":
                    // Unity's GameObject.Find returns only active objects, so a path inside a
                    // hidden screen is reported as missing.
                    GameObject target = GameObject.Find(arg);
                    if (target) UICamera.Notify(target, "OnClick", null);
                    else Console.WriteLine("no active object " + arg);
                    break;
                case "swipe":
                    // Any argument other than "left", including none, swipes right.
                    Swipe(arg == "left" ? -100 : 100);
                    break;
                case "frames":
                    int n;
                    // A missing or non-numeric count runs one frame, "frames 5" runs five, and
                    // zero or a negative count runs none.
                    for (int i = int.TryParse(arg, out n) ? n : 1; i > 0; i--) Engine.Frame(FrameTime);
                    break;
                case "restart":
                    if (arg == "start") MyApplication.i.RestartToStart();
                    else MyApplication.i.RestartToSelect();
                    break;
                case "quit":
                    return;
                default:
                    Console.WriteLine("unknown action " + words[0]);
                    // continue skips the Describe below, so an unknown action prints only its
                    // error; "quit" returns without printing either.
                    continue;
            }
            Console.Write(Describe());
        }
    }

    // A finger pressed and moved sideways over the screen, away from any widget.
    public static void Swipe(float dx)
    {
        // The press and the release are sent in this order at the same height; with dx = -100 the
        // finger lifts at x = 100.
        Engine.Gui(new UnityEngine.Event { type = EventType.MouseDown, mousePosition = new Vector2(200, 300) });
        Engine.Gui(new UnityEngine.Event { type = EventType.MouseUp, mousePosition = new Vector2(200 + dx, 300) });
    }

    // The visible screens: label texts, sprite names and buttons, then the model on show.
    public static string Describe()
    {
        StringBuilder s = new StringBuilder();
        Transform ui = GameObject.Find("UI Root").transform;
        for (int i = 0; i < ui.childCount; i++)
            if (ui.GetChild(i).gameObject.activeInHierarchy)
                Walk(ui.GetChild(i), ui.GetChild(i).name, s);
        Transform models = GameObject.Find("Player/MovePlayer").transform;
        for (int i = 0; i < models.childCount; i++)
        {
            Transform role = models.GetChild(i);
            // Child 0 of each role is its "model" object; activeInHierarchy is only true when the
            // role itself is active too.
            if (!role.GetChild(0).gameObject.activeInHierarchy) continue; // the CharacterMsg model
            s.Append("model ").Append(role.name).Append(": playing ").Append(role.animation.playingClip);
            if (role.animation.queuedClips.Count > 0) s.Append(", then ").Append(string.Join(", ", role.animation.queuedClips));
            s.AppendLine();
        }
        if (SoundManagerCS.Instence().playing.Count > 0)
            s.AppendLine("talking: " + string.Join(", ", SoundManagerCS.Instence().playing));
        if (GameObject.Find("Player").GetComponent<Renderer>().material.color.a < 1)
            s.AppendLine("player: see-through (hero mode)");
        // Find misses inactive objects, so this line shows only while the debug camera object is
        // active; Load leaves it inactive.
        if (GameObject.Find("DebugCamera"))
            s.AppendLine("debug camera: on");
        s.AppendLine("run: " + (InGameScriptCS.instance.isGameStart() ? "started" : "not started"));
        return s.ToString();
    }

    /// <summary>
    /// Recursion: each child's path is its parent's path plus "/" and its name. Only the top level
    /// tests activeInHierarchy; below it the parent is already known to be active, so activeSelf is
    /// enough.
    /// </summary>
    static void Walk(Transform t, string path, StringBuilder s)
    {
        UILabel label = t.GetComponent<UILabel>();
        UISprite sprite = t.GetComponent<UISprite>();
        // The brackets mark objects that carry a UIEventListener, which Scene adds to the objects
        // it hooks clicks to.
        if (t.GetComponent<UIEventListener>()) s.AppendLine("  [" + path + "]");
        // Line breaks in a label are flattened so each widget stays on one output line.
        if (label) s.AppendLine("  " + path + ": " + label.text.Replace("\n", " "));
        if (sprite) s.AppendLine("  " + path + ": sprite " + sprite.spriteName);
        for (int i = 0; i < t.childCount; i++)
            if (t.GetChild(i).gameObject.activeSelf)
                Walk(t.GetChild(i), path + "/" + t.GetChild(i).name, s);
    }
}
