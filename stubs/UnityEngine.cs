// Stand-in for the Unity engine, the host of these scripts, which no registry serves and which is
// not rebuilt here: only the members that the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;

        // Runs the method after time seconds on a thread of its own, at once when time is 0.
        public void Invoke(string methodName, float time)
        {
            ThreadStart call = () => { Thread.Sleep(TimeSpan.FromSeconds(time)); Call(this, methodName, null); };
            if (time > 0) new Thread(call) { IsBackground = true }.Start(); else call();
        }

        internal static void Call(object target, string methodName, object value)
        {
            var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class GameObject
    {
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;
        public bool CompareTag(string tag) => this.tag == tag;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            MonoBehaviour.Call(component, "Awake", null);
            return component;
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components) MonoBehaviour.Call(component, methodName, value);
        }
    }

    public class Collision { public GameObject gameObject; }

    public class Collider { public GameObject gameObject; }

    public static class Time { public static float timeScale = 1f; }

    // Kept as key=value lines in PlayerPrefs.txt in the working directory.
    public static class PlayerPrefs
    {
        const string Path = "PlayerPrefs.txt";

        public static int GetInt(string key, int defaultValue = 0) => Read().TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            var prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(Path, prefs.Select(p => p.Key + "=" + p.Value));
        }

        static Dictionary<string, int> Read() => File.Exists(Path)
            ? File.ReadLines(Path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active;
        public static void LoadScene(string sceneName) => active.name = sceneName;
        public static Scene GetActiveScene() => active;
    }
}
