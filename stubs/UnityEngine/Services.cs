// Stand-in for Unity's static services: PlayerPrefs (kept in a file, path from the environment
// variable PLAYERPREFS_FILE), Time (the simulated clock), Input (the player's typed touches),
// Random, Resources (blank placeholders for the missing art), Application, Screen, SystemInfo,
// QualitySettings, Debug and WaitForSeconds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();
        static Dictionary<string, string> strings = new Dictionary<string, string>();

        public static string path
        {
            get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.json"; }
        }

        class Saved
        {
            public Dictionary<string, int> ints { get; set; }
            public Dictionary<string, string> strings { get; set; }
        }

        /// <summary>Reads the save file, as the player does when the game starts.</summary>
        public static void Load()
        {
            ints = new Dictionary<string, int>();
            strings = new Dictionary<string, string>();
            if (!File.Exists(path))
                return;
            Saved saved = JsonSerializer.Deserialize<Saved>(File.ReadAllText(path));
            ints = saved.ints ?? ints;
            strings = saved.strings ?? strings;
        }

        public static void Save()
        {
            File.WriteAllText(path, JsonSerializer.Serialize(new Saved { ints = ints, strings = strings }));
        }

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int v) ? v : 0;
        }

        public static string GetString(string key)
        {
            return strings.TryGetValue(key, out string v) ? v : "";
        }

        public static void SetInt(string key, int value)
        {
            strings.Remove(key);
            ints[key] = value;
        }

        public static void SetString(string key, string value)
        {
            ints.Remove(key);
            strings[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
            strings.Clear();
        }
    }

    public static class Time
    {
        public static float deltaTime
        {
            // Unity measures each frame's real duration; this stub gives a fixed step of one over
            // the frame rate.
            get { return 1f / Engine.FramesPerSecond; }
        }

        public static float time
        {
            get { return (float)Engine.frame / Engine.FramesPerSecond; }
        }
    }

    public enum KeyCode
    {
        None,
        Escape
    }

    /// <summary>Touches and keys that the player's typed commands give, each for one frame.</summary>
    public static class Input
    {
        static bool down;
        static bool up;
        static KeyCode key;

        public static Vector3 mousePosition { get; private set; }

        /// <summary>A finger goes down on this screen point in the next frame, and up in the one after.</summary>
        public static void Touch(Vector3 screenPoint)
        {
            mousePosition = screenPoint;
            down = true;
        }

        public static void Press(KeyCode code)
        {
            key = code;
        }

        internal static void EndFrame()
        {
            up = down;
            down = false;
            key = KeyCode.None;
        }

        internal static void Clear()
        {
            down = up = false;
            key = KeyCode.None;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && down;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }

        public static bool GetKeyDown(KeyCode code)
        {
            return key == code;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>An int from min to max, max excluded.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : random.Next(min, max);
        }
    }

    /// <summary>The game's art can't be had: every load gives a blank sprite named after its path.</summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }

        public static Object Load(string path)
        {
            return new Sprite { name = path };
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("url opened: " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("application quit");
            Engine.quitRequested = true;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 720 × 1280 portrait screen, unlike Unity, which reports the device's real
        /// screen.
        /// </summary>
        public static int width
        {
            get { return 720; }
        }

        public static int height
        {
            get { return 1280; }
        }

        public static int sleepTimeout { get; set; }
    }

    public static class SystemInfo
    {
        public static int systemMemorySize
        {
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }
    }

    public static class QualitySettings
    {
        /// <summary>
        /// The level is ignored here, unlike Unity, which switches to it.
        /// </summary>
        public static void SetQualityLevel(int index)
        {
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("log: " + message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("error: " + message);
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
