using UnityEngine;

/// <summary>
/// The game's access to the engine's PlayerPrefs.
/// </summary>
public static class PlayerPrefsX
{
    public static bool hasKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    public static string GetString(string key, string defaultValue)
    {
        return PlayerPrefs.GetString(key, defaultValue);
    }

    public static void SetString(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
    }

    public static void SetInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    public static void DeleteAll()
    {
        PlayerPrefs.DeleteAll();
    }

    public static void Save()
    {
        PlayerPrefs.Save();
    }
}
