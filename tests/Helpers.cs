using System;
using System.IO;
using System.Reflection;
using UnityEngine;

static class Fresh
{
    // A new player: an empty save and no manager or table created yet.
    public static void Player()
    {
        PlayerPrefs.DeleteAll();
        NewStart();
    }

    // A new start of the program over the same save: every singleton is dropped.
    public static void NewStart()
    {
        foreach (Type t in typeof(ScriptManager).Assembly.GetTypes())
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (f.FieldType == t && !f.IsInitOnly && !f.IsLiteral) f.SetValue(null, null);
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
