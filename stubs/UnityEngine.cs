// Stand-in for the Unity engine (UnityEngine): only the members the scripts call.
// PlayerPrefs keeps its keys in PlayerPrefs.json in the working folder and nowhere else.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.json";

        static Dictionary<string, string> Read()
        {
            return File.Exists(FileName)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FileName))
                : new Dictionary<string, string>();
        }

        public static bool HasKey(string key)
        {
            return Read().ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return Read().GetValueOrDefault(key, "");
        }

        public static void SetString(string key, string value)
        {
            var prefs = Read();
            prefs[key] = value;
            File.WriteAllText(FileName, JsonSerializer.Serialize(prefs));
        }

        public static void SetInt(string key, int value)
        {
            // Ints are stored as text, so GetString reads them back, where Unity gives the
            // default.
            SetString(key, value.ToString());
        }

        // Each Set writes the file already.
        public static void Save()
        {
        }
    }
}
