using System;
using System.IO;
using System.Reflection;
using UnityEngine;

static class Fresh
{
    // A new player: an empty save and no manager created yet.
    public static void Player(params Type[] managers)
    {
        PlayerPrefs.DeleteAll();
        Restart(managers);
    }

    // A new start of the program over the same save: the given singletons are dropped.
    public static void Restart(params Type[] managers)
    {
        foreach (Type t in managers)
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (f.FieldType == t && !f.IsInitOnly) f.SetValue(null, null);
    }

    // What the game logs while the action runs.
    public static string Log(Action action)
    {
        StringWriter log = new StringWriter();
        TextWriter old = Console.Error;
        Console.SetError(log);
        try { action(); }
        finally { Console.SetError(old); }
        return log.ToString();
    }
}
