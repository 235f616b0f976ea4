// Stand-in for the PlayerPrefsX add-on (arrays in PlayerPrefs): a string array is kept as one JSON
// text under its key, so any strings round-trip.
using System.Text.Json;
using UnityEngine;

public class PlayerPrefsX
{
    public static string[] GetStringArray(string key)
    {
        if (!PlayerPrefs.HasKey(key))
            return new string[0];
        return JsonSerializer.Deserialize<string[]>(PlayerPrefs.GetString(key));
    }

    public static void SetStringArray(string key, string[] value)
    {
        PlayerPrefs.SetString(key, JsonSerializer.Serialize(value));
    }
}
