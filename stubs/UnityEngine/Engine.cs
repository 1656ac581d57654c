// Stand-in for the Unity engine's player loop, not the engine: it holds the
// scene's live objects and runs their scripts frame by frame, with the clock,
// coroutines, clicks, keys and scene loads, the way Unity runs them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Engine
    {
        public static List<GameObject> objects = new List<GameObject>();
        public static Action<string> build;
        public static string scene, next;
        public static double time;
        /// <summary>
        /// A fixed 1/64 second a frame, unlike Unity, where each frame's length varies.
        /// </summary>
        public static float deltaTime = 1f / 64;
        public static bool quit;
        // What the player presses in the next frame: the key is held for that frame.
        public static GameObject click;
        public static KeyCode? key;
        static GameObject released;
        static Dictionary<IEnumerator, double> coroutines = new Dictionary<IEnumerator, double>();

        // Drops the scene's objects and coroutines and builds the named scene.
        public static void Load(string name)
        {
            objects.Clear();
            coroutines.Clear();
            click = released = null;
            next = null;
            scene = name;
            build(name);
        }

        // A bare object that is no part of the scene, as a prefab is.
        public static GameObject Prefab(string name)
        {
            var prefab = new GameObject(name);
            objects.Remove(prefab);
            return prefab;
        }

        public static void Frame()
        {
            var scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Send(script, "Start");
            }
            released?.SendMessage("OnMouseUp");
            click?.SendMessage("OnMouseDown");
            released = click;
            click = null;
            foreach (var script in scripts)
            {
                Send(script, "Update");
            }
            key = null;
            time += deltaTime;
            foreach (var routine in coroutines.Where(c => c.Value <= time).Select(c => c.Key).ToList())
            {
                Resume(routine);
            }
            if (next != null)
            {
                Load(next);
            }
        }

        public static void Run(float seconds)
        {
            for (double end = time + seconds; time < end;)
            {
                Frame();
            }
        }

        // Runs the coroutine up to its next yield.
        public static void Resume(IEnumerator routine)
        {
            coroutines.Remove(routine);
            if (routine.MoveNext())
            {
                var wait = routine.Current as WaitForSeconds;
                coroutines[routine] = time + (wait == null ? 0 : wait.seconds);
            }
        }

        // Calls a message by its exact name, private or public, where the script has it.
        public static void Send(Component script, string message)
        {
            var method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(script, null);
            }
        }
    }

    public class WaitForSeconds
    {
        public float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Resources
    {
        // Resources/<path>.png shipped with the game; null when there is none.
        public static T Load<T>(string path) where T : Object, new()
        {
            if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")))
            {
                return null;
            }
            // Only the name is set, unlike Unity, which loads the image itself.
            return new T { name = path };
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        // The scene changes when the frame ends.
        public static void LoadScene(string name)
        {
            Engine.next = name;
        }
    }
}
