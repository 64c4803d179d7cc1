// Stand-in for the Unity engine, which no registry here serves: only the members the scripts in src/
// call, and the engine's own part that runs them (Engine: the frame loop, key presses, scene loads).
// No physics, rendering or sound: scene loads, links, quit, sounds and errors print one line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { Escape }

    public struct Vector3
    {
        public float x, y, z;
    }

    public class AudioClip
    {
        public string name;
    }

    public class Sprite { }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class Transform
    {
        public Vector3 position, eulerAngles;

        public void Rotate(float x, float y, float z)
        {
            eulerAngles.x += x;
            eulerAngles.y += y;
            eulerAngles.z += z;
        }
    }

    public class GameObject
    {
        public string name, tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();

        /// <summary>
        /// A new object joins the scene that is open.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (activeSelf) component.Call("OnEnable");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            if (value == activeSelf) return;
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }

        /// <summary>
        /// Calls the named method on each of the object's scripts that has it, whatever its access.
        /// </summary>
        public void SendMessage(string methodName, params object[] value)
        {
            foreach (var component in components.ToList()) component.Call(methodName, value);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal void Call(string method, params object[] args)
        {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.Resume(routine);
    }

    public class Rigidbody : Component
    {
        public bool isKinematic, useGravity;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.key == key;
    }

    public static class AudioListener
    {
        public static float volume = 1;
        public static bool pause;
    }

    public static class AudioSource
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("[sound] " + clip.name);
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("[url] " + url);

        public static void Quit() => Console.WriteLine("[quit]");

        public static void LoadLevel(int index) => SceneManagement.SceneManager.LoadScene(index);
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.WriteLine("[error] " + message);
    }

    /// <summary>
    /// The engine's own part: the host builds scenes through BuildScene, presses keys and runs frames.
    /// </summary>
    public static class Engine
    {
        public static Action<int> BuildScene;
        internal static List<GameObject> objects = new List<GameObject>();
        internal static KeyCode? key;
        internal static int? load;
        static List<(IEnumerator routine, double at)> routines = new List<(IEnumerator, double)>();
        static double now;

        /// <summary>
        /// Drops the open scene, its objects and coroutines, and has the host build scene index.
        /// </summary>
        public static void Open(int index)
        {
            objects.Clear();
            routines.Clear();
            load = null;
            Console.WriteLine("[scene] " + index + " loaded");
            BuildScene(index);
        }

        /// <summary>
        /// Reports the key as pressed during the next frame.
        /// </summary>
        public static void PressKey(KeyCode pressed) => key = pressed;

        /// <summary>
        /// One frame of 1/60 s scaled time: Start where due, Update, due coroutines, then a scene load.
        /// </summary>
        public static void Frame()
        {
            now += Time.timeScale / 60.0;
            var scripts = objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                script.Call("Start");
            }
            foreach (var script in scripts.Where(s => s.gameObject.activeSelf)) script.Call("Update");
            var due = routines.Where(r => r.at <= now + 1e-9).ToList();
            routines.RemoveAll(due.Contains);
            foreach (var routine in due) Resume(routine.routine);
            key = null;
            if (load is int index) Open(index);
        }

        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext()) routines.Add((routine, now + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Engine.load = sceneBuildIndex;
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Text : Component
    {
        public string text;
    }

    public class Slider : Component
    {
        float current;
        public float minValue, maxValue = 1;

        /// <summary>
        /// Kept between minValue and maxValue, as the engine's slider keeps it.
        /// </summary>
        public float value
        {
            get => current;
            set => current = Math.Clamp(value, minValue, maxValue);
        }
    }
}
