// Stand-in for the Unity engine: screen, scene index, saved preferences and the log.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Set by the host.</summary>
    public static class Screen
    {
        public static int width, height;
    }

    /// <summary>Set by the host.</summary>
    public static class Application
    {
        public static int loadedLevel;
    }

    /// <summary>Kept in memory.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            return ints.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
