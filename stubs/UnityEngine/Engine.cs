// stand-in for the Unity engine API used by this project
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>The objects of the running scene, their pending invokes and coroutines.</summary>
    internal static class Scene
    {
        internal sealed class PendingInvoke
        {
            public readonly MonoBehaviour target;
            public readonly string method;
            public float due;
            public readonly float repeatRate;

            public PendingInvoke(MonoBehaviour target, string method, float due, float repeatRate)
            {
                this.target = target;
                this.method = method;
                this.due = due;
                this.repeatRate = repeatRate;
            }
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<PendingInvoke> invokes = new List<PendingInvoke>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>Drops what is still pending on a destroyed object or component.</summary>
        internal static void Forget()
        {
            invokes.RemoveAll(i => !i.target);
            coroutines.RemoveAll(c => !c.owner);
        }
    }

    /// <summary>
    /// The stand-in's own call, not part of the engine API: the host loop that the engine runs by
    /// itself, one frame at a time, for the example and the tests.
    /// </summary>
    public static class EngineLoop
    {
        /// <summary>
        /// Advances one frame: sets Time.deltaTime, calls Start (once) and Update on every active
        /// behaviour, then runs the due invokes and resumes the coroutines.
        /// </summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;

            foreach (GameObject go in Scene.objects.ToList())
            {
                foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                {
                    if (!mb || !go.activeInHierarchy)
                        continue;
                    if (!mb.started)
                    {
                        mb.started = true;
                        mb.SendMessageByName("Start");
                        if (!mb || !go.activeInHierarchy)
                            continue;
                    }
                    mb.SendMessageByName("Update");
                }
            }

            foreach (Scene.PendingInvoke invoke in Scene.invokes.ToList())
            {
                if (invoke.due > Time.time || !Scene.invokes.Contains(invoke))
                    continue;
                if (invoke.repeatRate > 0f)
                    invoke.due += invoke.repeatRate;
                else
                    Scene.invokes.Remove(invoke);
                if (invoke.target && invoke.target.gameObject.activeInHierarchy)
                    invoke.target.SendMessageByName(invoke.method);
                else
                    Scene.invokes.Remove(invoke);
            }

            foreach (Coroutine c in Scene.coroutines.ToList())
            {
                if (!c.owner || !c.owner.gameObject.activeInHierarchy)
                    Scene.coroutines.Remove(c);
                else if (c.Ready() && !c.MoveNext())
                    Scene.coroutines.Remove(c);
            }
        }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        private readonly IEnumerator routine;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        /// <summary>A yielded WWW holds the coroutine until its request is done.</summary>
        internal bool Ready()
        {
            WWW www = routine.Current as WWW;
            return www == null || www.isDone;
        }

        internal bool MoveNext()
        {
            return routine.MoveNext();
        }
    }

    public enum SystemLanguage
    {
        ChineseSimplified,
        ChineseTraditional,
        English,
        Unknown
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void CallLogCallback(string condition, LogType type)
        {
            if (logMessageReceived != null)
                logMessageReceived(condition, string.Empty, type);
        }

        /// <summary>The stand-in's own: whether Quit was called, since there is no process to end.</summary>
        public static bool isQuit { get; private set; }

        public static string loadedLevelName { get; private set; }

        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo c = CultureInfo.CurrentUICulture;
                if (c.TwoLetterISOLanguageName == "zh")
                    return c.Name.Contains("TW") || c.Name.Contains("HK") || c.Name.Contains("Hant") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                return c.TwoLetterISOLanguageName == "en" ? SystemLanguage.English : SystemLanguage.Unknown;
            }
        }

        public static void Quit()
        {
            isQuit = true;
            Debug.Log("Application.Quit");
        }

        /// <summary>Unloads every object of the current scene; there are no scene files to load.</summary>
        public static void LoadLevel(string name)
        {
            foreach (GameObject go in Scene.objects.ToList())
            {
                if (go.transform.parent == null)
                    Object.Destroy(go);
            }
            loadedLevelName = name;
            Debug.Log("LoadLevel " + name);
        }
    }

    /// <summary>Kept in memory; Save writes them to a file that the next start reads back.</summary>
    public static class PlayerPrefs
    {
        private class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        private static Store mStore;

        private static string FilePath
        {
            get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json"); }
        }

        private static Store store
        {
            get
            {
                if (mStore == null)
                    mStore = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
                return mStore;
            }
        }

        public static bool HasKey(string key)
        {
            return store.ints.ContainsKey(key) || store.strings.ContainsKey(key);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            string value;
            return store.strings.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            store.ints.Remove(key);
            store.strings[key] = value;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            int value;
            return store.ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            store.strings.Remove(key);
            store.ints[key] = value;
        }

        public static void DeleteAll()
        {
            store.ints.Clear();
            store.strings.Clear();
        }

        public static void Save()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(store));
        }
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public static class Resources
    {
        /// <summary>Loads a text asset from the Resources folder beside the program, by path without extension.</summary>
        public static Object Load(string path)
        {
            string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(full) + ".*").FirstOrDefault() : null;
            if (file == null)
                return null;
            TextAsset asset = new TextAsset();
            asset.name = Path.GetFileName(path);
            asset.text = File.ReadAllText(file, Encoding.UTF8);
            return asset;
        }
    }

    /// <summary>An HTTP POST that runs in the background; a coroutine yields it until isDone.</summary>
    public class WWW
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        private readonly Task task;

        public string error { get; private set; }
        public byte[] bytes { get; private set; }

        public WWW(string url, byte[] postData)
        {
            task = Post(url, postData);
        }

        public bool isDone { get { return task.IsCompleted; } }

        private async Task Post(string url, byte[] postData)
        {
            try
            {
                HttpResponseMessage response = await client.PostAsync(url, new ByteArrayContent(postData));
                bytes = await response.Content.ReadAsByteArrayAsync();
                if (!response.IsSuccessStatusCode)
                    error = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }
    }
}
