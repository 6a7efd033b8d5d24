// A plain stand-in for the Unity engine, so that the game's scripts build and run without it. It
// holds only the members that the scripts call, and the Engine class through which a host runs the
// frames and builds the scenes that LoadScene asks for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's part: it runs the frames and builds the scene that LoadScene names.</summary>
    public static class Engine
    {
        public static Action<int> BuildScene;

        internal static float time;
        internal static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>Runs one frame: Start where it is due, Update, then the coroutines whose wait is over.</summary>
        public static void RunFrame(float seconds)
        {
            Time.deltaTime = seconds;
            time += seconds;
            var components = objects.SelectMany(o => o.components).ToList();
            foreach (var c in components.Where(c => c))
            {
                if (!c.started)
                {
                    c.started = true;
                    c.Call("Start");
                }
                if (c) c.Call("Update");
            }
            foreach (var c in components)
                foreach (var routine in c.routines.Keys.ToList())
                    if (c && c.routines.TryGetValue(routine, out var at) && at <= time) c.Step(routine);
        }
    }

    public class Object
    {
        public string name;
        internal bool destroyed;
        internal bool kept;

        /// <summary>A destroyed object tests as missing, as a null reference does.</summary>
        public static implicit operator bool(Object o) => o != null && !o.destroyed;

        public static T FindObjectOfType<T>() where T : Object =>
            Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>().FirstOrDefault(c => c);

        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                go.components.ForEach(c => c.destroyed = true);
                Engine.objects.Remove(go);
            }
        }

        public static void DontDestroyOnLoad(Object target) => target.kept = true;
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; } = new Transform();

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour
        {
            var component = Activator.CreateInstance<T>();
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            component.Call("Awake");
            return component;
        }
    }

    public class Transform
    {
        public Transform parent;
    }

    public class MonoBehaviour : Object
    {
        internal bool started;
        internal readonly Dictionary<IEnumerator, float> routines = new Dictionary<IEnumerator, float>();
        readonly Dictionary<string, IEnumerator> invokes = new Dictionary<string, IEnumerator>();

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        internal void Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

        /// <summary>Runs the routine at once up to its first yield; a WaitForSeconds resumes it once that much game time has passed.</summary>
        public void StartCoroutine(IEnumerator routine) => Step(routine);

        internal void Step(IEnumerator routine)
        {
            routines[routine] = float.MaxValue;
            if (routine.MoveNext() && routines.ContainsKey(routine))
                routines[routine] = Engine.time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0);
            else
                routines.Remove(routine);
        }

        public void StopCoroutine(IEnumerator routine) => routines.Remove(routine);

        // Repeated invokes run as routines too, but they are no coroutines and go on.
        public void StopAllCoroutines()
        {
            foreach (var routine in routines.Keys.Except(invokes.Values).ToList()) routines.Remove(routine);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invokes[methodName] = Repeat(methodName, time, repeatRate);
            StartCoroutine(invokes[methodName]);
        }

        IEnumerator Repeat(string methodName, float time, float repeatRate)
        {
            for (var wait = time; ; wait = repeatRate)
            {
                if (wait > 0) yield return new WaitForSeconds(wait);
                Call(methodName);
            }
        }

        public void CancelInvoke(string methodName)
        {
            if (invokes.Remove(methodName, out var routine)) StopCoroutine(routine);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public enum SystemLanguage
    {
        English,
        Russian,
        Turkish,
        Unknown
    }

    public static class Application
    {
        /// <summary>The language of the machine's locale.</summary>
        public static SystemLanguage systemLanguage => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName switch
        {
            "tr" => SystemLanguage.Turkish,
            "en" => SystemLanguage.English,
            "ru" => SystemLanguage.Russian,
            _ => SystemLanguage.Unknown
        };
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public class Sprite : Object
    {
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Image
    {
        public Sprite sprite;
    }

    public class Slider
    {
        float current;

        public float value
        {
            get => current;
            set => current = Math.Clamp(value, 0, 1);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Ends every object but those kept by DontDestroyOnLoad, then has the host build the scene.</summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            foreach (var o in Engine.objects.Where(o => !o.kept).ToList()) Object.Destroy(o);
            Engine.BuildScene?.Invoke(sceneBuildIndex);
        }
    }
}
