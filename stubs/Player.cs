// Host part of the Unity stand-in: runs frames 1/60 s apart as the Unity player does, and lets the
// start and the tests tap a button, press a key and read what the screen shows.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Player
    {
        class Call
        {
            public MonoBehaviour owner;
            public string method;
            public double time;
            public float repeatRate;
        }

        static readonly List<Call> calls = new List<Call>();
        static readonly List<IEnumerator> routines = new List<IEnumerator>();
        static long frames;

        static double Now => frames / 60.0;

        /// <summary>
        /// One frame: a pending scene load, Start for behaviours new to it, Update, the calls that
        /// are due, then the coroutines waiting for the end of the frame and the layout.
        /// </summary>
        public static void Frame()
        {
            if (SceneManager.pending != null)
            {
                Load(SceneManager.pending);
            }
            frames++;
            // Every frame advances the clock by exactly 1/60 s, so Wait(1.5f) runs 90 frames;
            // Unity's deltaTime instead follows the real time between frames.
            Time.deltaTime = 1f / 60;

            List<MonoBehaviour> behaviours = Behaviours(ActiveObjects());
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (!behaviour.started)
                {
                    Wake(behaviour);
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                Send(behaviour, "Update");
            }

            foreach (Call call in calls.ToArray())
            {
                if (call.time <= Now + 1e-6 && calls.Contains(call))
                {
                    if (call.repeatRate < 0)
                    {
                        calls.Remove(call);
                    }
                    call.time += call.repeatRate;
                    Send(call.owner, call.method);
                }
            }

            // Each coroutine steps once per frame after the due calls, whatever it yielded; Unity
            // holds a coroutine that yields WaitForSeconds until that time has passed, but here
            // such a wait lasts a single frame.
            foreach (IEnumerator running in routines.ToArray())
            {
                if (!running.MoveNext())
                {
                    routines.Remove(running);
                }
            }
            foreach (GameObject found in ActiveObjects())
            {
                found.GetComponent<GridLayoutGroup>()?.Layout();
            }
            Input.pressed.Clear();
        }

        public static void Wait(float seconds)
        {
            for (int i = 0; i < System.Math.Round(seconds * 60); i++)
            {
                Frame();
            }
        }

        public static void Press(KeyCode key)
        {
            Input.pressed.Add(key);
            Frame();
        }

        /// <summary>
        /// Taps the first active button named name, else the first one whose text shows name.
        /// Returns false when there is none.
        /// </summary>
        public static bool Tap(string name)
        {
            List<GameObject> shown = ActiveObjects();
            foreach (bool byName in new[] { true, false })
            {
                foreach (GameObject found in shown)
                {
                    Button button = found.GetComponent<Button>();
                    if (button != null && (byName ? found.name : found.GetComponentInChildren<Text>()?.text) == name)
                    {
                        button.Press();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The scene's name, then each active object that shows a text or a picture or is a
        /// button, with its name, position and what it shows.
        /// </summary>
        public static void Print(TextWriter output)
        {
            output.WriteLine("scene " + SceneManager.GetActiveScene().name);
            foreach (GameObject found in ActiveObjects())
            {
                Text text = found.GetComponent<Text>();
                Image image = found.GetComponent<Image>();
                bool button = found.GetComponent<Button>() != null;
                if (text == null && image == null && !button)
                {
                    continue;
                }
                string shows = text != null ? " \"" + text.text + "\"" : image == null ? "" : image.sprite == null ? " blank" : " " + image.sprite.name;
                Vector3 at = found.transform.position;
                output.WriteLine(System.FormattableString.Invariant($"  {found.name} ({at.x:0}, {at.y:0}){(button ? " button" : "")}{shows}"));
            }
        }

        static void Load(string sceneName)
        {
            SceneManager.pending = null;
            SceneManager.roots.Clear();
            calls.Clear();
            routines.Clear();
            SceneManager.active.name = sceneName;
            Scenes.Build(sceneName);
            Wake(SceneManager.roots.ToArray());
        }

        internal static void Wake(params GameObject[] roots)
        {
            foreach (MonoBehaviour behaviour in Behaviours(Collect(roots)))
            {
                Wake(behaviour);
            }
        }

        static void Wake(MonoBehaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
        }

        internal static List<GameObject> ActiveObjects()
        {
            return Collect(SceneManager.roots.ToArray());
        }

        /// <summary>
        /// The active objects under these roots, depth first.
        /// </summary>
        static List<GameObject> Collect(GameObject[] roots)
        {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject root in roots)
            {
                Collect(root.transform, found);
            }
            return found;
        }

        static void Collect(Transform transform, List<GameObject> found)
        {
            if (transform.gameObject.activeSelf)
            {
                found.Add(transform.gameObject);
                foreach (Transform child in transform.children)
                {
                    Collect(child, found);
                }
            }
        }

        static List<MonoBehaviour> Behaviours(List<GameObject> objects)
        {
            List<MonoBehaviour> found = new List<MonoBehaviour>();
            foreach (GameObject active in objects)
            {
                foreach (Component component in active.components)
                {
                    if (component is MonoBehaviour behaviour)
                    {
                        found.Add(behaviour);
                    }
                }
            }
            return found;
        }

        static void Send(MonoBehaviour behaviour, string method)
        {
            MethodInfo found = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            found?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        internal static void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                routines.Add(routine);
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeatRate)
        {
            calls.Add(new Call { owner = owner, method = method, time = Now + time, repeatRate = repeatRate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            calls.RemoveAll(call => call.owner == owner && call.method == method);
        }
    }
}
