// Stand-in for the Unity engine's frame loop, scene loading, time, settings store, random numbers
// and log: only what the game's scripts and player/ call. Engine is the stand-in's own host hook.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        // Starts the engine afresh, as a new process would: no objects, settings read from their file.
        public static void Boot(Action firstScene)
        {
            GameObject.all.ToList().ForEach(g => g.Destroy());
            SceneManagement.SceneManager.pending = null;
            PlayerPrefs.Load();
            firstScene();
        }

        public static void RunFrame(float seconds)
        {
            Time.frameCount++;
            Time.deltaTime = seconds;
            SceneManagement.SceneManager.LoadPending();
            List<MonoBehaviour> live = GameObject.Active<MonoBehaviour>().ToList();
            foreach (MonoBehaviour m in live.Where(m => !m.started))
            {
                m.started = true;
                m.Send("Start");
            }
            foreach (MonoBehaviour m in live.Where(m => m.gameObject.activeSelf))
            {
                m.Send("Update");
            }
            // Only objects that are active when the frame starts step their coroutines, so a
            // deactivated object's coroutines pause and resume once it is active again. Unity
            // instead stops them when the object is deactivated.
            foreach (MonoBehaviour m in live)
            {
                foreach (Coroutine c in m.routines.ToArray())
                {
                    if (c.startFrame < Time.frameCount && m.routines.Contains(c) && !c.Step())
                    {
                        m.routines.Remove(c);
                    }
                }
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        internal static int frameCount;
    }

    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        internal static void Load()
        {
            values.Clear();
            foreach (string line in File.Exists(FileName) ? File.ReadAllLines(FileName) : new string[0])
            {
                string[] pair = line.Split('=');
                values[pair[0]] = int.Parse(pair[1]);
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            return values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        /// <summary>
        /// Every SetInt writes the file at once, whereas Unity keeps changes in memory until
        /// PlayerPrefs.Save or the application quits.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            values[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            values.Clear();
            Save();
        }

        static void Save()
        {
            File.WriteAllLines(FileName, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return random.Next(minInclusive, maxExclusive);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The host's builder for each scene name (stand-in only).
        public static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static string pending;

        public static void LoadScene(string sceneName)
        {
            pending = sceneName;
        }

        internal static void LoadPending()
        {
            if (pending == null)
            {
                return;
            }
            GameObject.all.Where(g => !g.persistent).ToList().ForEach(g => g.Destroy());
            string sceneName = pending;
            pending = null;
            builders[sceneName]();
        }
    }
}
