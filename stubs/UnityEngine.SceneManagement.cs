// Stand-in for Unity's scene manager (namespace UnityEngine.SceneManagement): a load takes effect on
// the next frame, when Player builds the scene by its name (Scenes.cs) and wakes it.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static string pending;
        internal static Scene active;

        public static void LoadScene(string sceneName)
        {
            pending = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return active;
        }
    }
}
