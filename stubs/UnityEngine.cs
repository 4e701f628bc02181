// Stand-in for the Unity engine (namespace UnityEngine): only the members that the scripts in src/
// use, behaving as Unity documents them. Nothing renders here: pictures are blank placeholders and
// a played sound is reported on standard output. Player.cs holds the part that runs the frames.
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.IO.Hashing;
using System.Reflection;
using System.Text;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Copies a whole object tree. References that point inside the original point at the
        /// matching part of the copy, and the copy wakes up in the loaded scene.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            // Only a GameObject is copied here. A component passed in makes the cast null, unlike
            // Unity, which copies the component's game object and returns the matching component
            // of the copy.
            GameObject copy = GameObject.Copy(original as GameObject, copies);
            copy.name = original.name + "(Clone)";

            foreach (Object made in copies.Values)
            {
                for (System.Type type = made.GetType(); type != null; type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.GetValue(made) is Object target && copies.TryGetValue(target, out Object moved))
                        {
                            field.SetValue(made, moved);
                        }
                    }
                }
            }

            SceneManager.roots.Add(copy);
            Player.Wake(copy);
            return copy as T;
        }

        /// <summary>
        /// Nothing here holds engine memory: a destroyed texture is left to the garbage collector.
        /// </summary>
        public static void Destroy(Object obj)
        {
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal List<Component> components = new List<Component>();
        bool active = true;

        /// <summary>
        /// A new object is a root of the loaded scene; naming RectTransform among the types gives
        /// it a RectTransform in place of the Transform, as a UI object has.
        /// </summary>
        public GameObject(string name, params System.Type[] types)
        {
            this.name = name;
            Add(System.Array.IndexOf(types, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform());
            foreach (System.Type type in types)
            {
                if (type != typeof(RectTransform))
                {
                    Add((Component)System.Activator.CreateInstance(type));
                }
            }
            SceneManager.roots.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            // Only the flag changes. No OnEnable or OnDisable runs on the object's scripts, unlike
            // Unity, which calls them when the object becomes active or inactive in the hierarchy.
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)Add(new T());
        }

        Component Add(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default;
        }

        /// <summary>
        /// Depth first, this object first, skipping inactive objects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy)
            {
                return default;
            }
            T found = GetComponent<T>();
            foreach (Transform child in transform.children)
            {
                if (found != null)
                {
                    break;
                }
                found = child.gameObject.GetComponentInChildren<T>();
            }
            return found;
        }

        /// <summary>
        /// Finds an active object of the loaded scene by name; inactive objects are skipped.
        /// </summary>
        public static GameObject Find(string name)
        {
            // Names are compared whole, so a name containing '/' matches only an object named
            // exactly that. Unity instead treats such a name as a path through the hierarchy.
            foreach (GameObject found in Player.ActiveObjects())
            {
                if (found.name == name)
                {
                    return found;
                }
            }
            return null;
        }

        internal static GameObject Copy(GameObject original, Dictionary<Object, Object> copies)
        {
            GameObject copy = (GameObject)original.MemberwiseClone();
            copies[original] = copy;
            copy.components = new List<Component>();
            foreach (Component component in original.components)
            {
                Component part = (Component)component.Clone();
                copies[component] = part;
                copy.Add(part);
            }
            copy.transform.parent = null;
            copy.transform.children = new List<Transform>();
            foreach (Transform child in original.transform.children)
            {
                Transform childCopy = Copy(child.gameObject, copies).transform;
                childCopy.parent = copy.transform;
                copy.transform.children.Add(childCopy);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }

        internal object Clone()
        {
            return MemberwiseClone();
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        internal Transform parent;
        internal List<Transform> children = new List<Transform>();

        /// <summary>
        /// The world position adds up local positions only. Parent scale and rotation play no part,
        /// unlike Unity, where a parent's scale and rotation change where a child lands. For
        /// example, a child at local (10, 0, 0) under a parent scaled by 2 is at world x = 10 here,
        /// but at 20 in Unity.
        /// </summary>
        public Vector3 position => parent == null ? localPosition : parent.position + localPosition;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = position;
            if (parent == null)
            {
                SceneManager.roots.Remove(gameObject);
            }
            else
            {
                parent.children.Remove(this);
            }
            parent = newParent;
            if (parent == null)
            {
                SceneManager.roots.Add(gameObject);
            }
            else
            {
                parent.children.Add(this);
            }
            if (worldPositionStays)
            {
                // Only the translation is kept here. Unity also adjusts rotation and scale so that
                // the whole world pose stays the same.
                localPosition = parent == null ? world : world - parent.position;
            }
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;

        /// <summary>
        /// The rectangle around the pivot, with the anchors together as the scenes set them.
        /// </summary>
        public Rect rect => new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y);
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Player.StartCoroutine(routine);
        }

        public void Invoke(string methodName, float time)
        {
            Player.Invoke(this, methodName, time, -1);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Player.Invoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke(string methodName)
        {
            Player.CancelInvoke(this, methodName);
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one => new Vector3(1, 1, 1);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        /// <summary>
        /// t is clamped to 0..1.
        /// </summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = System.Math.Clamp(t, 0, 1);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public override string ToString()
        {
            return System.FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    /// <summary>
    /// As in a player build, messages go to Player.log in the data folder.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            File.AppendAllText(Path.Combine(Application.persistentDataPath, "Player.log"), message + "\n");
        }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1080;
        public static int height { get; private set; } = 1920;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // The fullscreen argument is ignored. Unity uses it to switch the display mode.
            Screen.width = width;
            Screen.height = height;
        }
    }

    public class Camera : Component
    {
        /// <summary>
        /// The first active camera of the loaded scene.
        /// </summary>
        public static Camera main
        {
            get
            {
                // Any active object with a Camera qualifies. Unity only returns an enabled camera
                // tagged "MainCamera", so a scene without that tag gives null there but a camera
                // here.
                foreach (GameObject found in Player.ActiveObjects())
                {
                    if (found.GetComponent<Camera>() != null)
                    {
                        return found.GetComponent<Camera>();
                    }
                }
                return null;
            }
        }

        public float aspect => (float)Screen.width / Screen.height;
    }

    public class Canvas : Component
    {
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();

        /// <summary>
        /// True during the frame in which the key went down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return pressed.Contains(key);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public class WaitForEndOfFrame
    {
    }

    public enum TextureFormat
    {
        RGB24 = 3
    }

    public class Texture2D : Object
    {
        readonly int width;
        readonly int height;
        readonly byte[] pixels;

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            pixels = new byte[width * height * 3];
        }

        /// <summary>
        /// Nothing renders, so the screen that this copies is blank, as the texture already is.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }

        public byte[] EncodeToPNG()
        {
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });

            // 8 bits a channel, colour type 2 (RGB), no interlace.
            byte[] header = new byte[13];
            BinaryPrimitives.WriteInt32BigEndian(header, width);
            BinaryPrimitives.WriteInt32BigEndian(new System.Span<byte>(header, 4, 4), height);
            header[8] = 8;
            header[9] = 2;
            Chunk(png, "IHDR", header);

            // Each row starts with filter type 0.
            MemoryStream data = new MemoryStream();
            using (ZLibStream zlib = new ZLibStream(data, CompressionLevel.Fastest))
            {
                for (int row = 0; row < height; row++)
                {
                    zlib.WriteByte(0);
                    zlib.Write(pixels, row * width * 3, width * 3);
                }
            }
            Chunk(png, "IDAT", data.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            byte[] chunk = new byte[12 + data.Length];
            BinaryPrimitives.WriteInt32BigEndian(chunk, data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, chunk, 4);
            data.CopyTo(chunk, 8);
            uint crc = Crc32.HashToUInt32(new System.ReadOnlySpan<byte>(chunk, 4, 4 + data.Length));
            BinaryPrimitives.WriteUInt32BigEndian(new System.Span<byte>(chunk, 8 + data.Length, 4), crc);
            png.Write(chunk);
        }
    }

    public static class ScreenCapture
    {
        /// <summary>
        /// As on a phone, the file goes to the data folder.
        /// </summary>
        public static void CaptureScreenshot(string filename)
        {
            Texture2D screen = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            File.WriteAllBytes(Path.Combine(Application.persistentDataPath, filename), screen.EncodeToPNG());
        }
    }

    public static class Application
    {
        static string dataFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "TilePuzzle");

        /// <summary>
        /// The save folder; the host (the start or a test) may point it elsewhere.
        /// </summary>
        public static string persistentDataPath
        {
            get => Directory.CreateDirectory(dataFolder).FullName;
            set => dataFolder = value;
        }

        public static string temporaryCachePath => Directory.CreateDirectory(Path.Combine(persistentDataPath, "cache")).FullName;
    }

    public class AudioSource : Component
    {
        /// <summary>
        /// No device plays here, so the sound is reported on standard output.
        /// </summary>
        public void Play()
        {
            System.Console.WriteLine("sound: " + gameObject.name + " plays");
        }
    }

    public class Sprite : Object
    {
    }

    public static class Resources
    {
        /// <summary>
        /// The art is missing: every path loads a blank placeholder named after that path.
        /// </summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            // A path with no asset still gives a new object here. Unity returns null when nothing
            // is found at that path under a Resources folder.
            return new T { name = path };
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    /// <summary>
    /// Kept in PlayerPrefs.txt in the data folder, one "key TAB value" a line, written on each set.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        static string loadedFrom;

        static Dictionary<string, int> Values()
        {
            string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
            if (loadedFrom != file)
            {
                values = new Dictionary<string, int>();
                loadedFrom = file;
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        string[] pair = line.Split('\t');
                        values[pair[0]] = int.Parse(pair[1]);
                    }
                }
            }
            return values;
        }

        public static int GetInt(string key)
        {
            return Values().TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            // Each set rewrites the whole file at once. Unity keeps changes in memory until
            // PlayerPrefs.Save or the application quits.
            Values()[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in values)
            {
                lines.Add(pair.Key + "\t" + pair.Value);
            }
            File.WriteAllLines(loadedFrom, lines);
        }
    }
}
