// Stand-in for Unity's scene manager (namespace UnityEngine.SceneManagement). Scenes are not files
// here: the host hands each scene's builder to SceneManager.builders under the scene's name, and
// loading a scene drops every object and runs that builder again.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        public static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static Scene active;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            Engine.Clear();
            active = new Scene { name = sceneName };
            // What the builder sets up is the scene as it opens, not a change to print.
            Engine.building = true;
            try
            {
                builders[sceneName]();
            }
            finally
            {
                Engine.building = false;
            }
            Engine.Print("scene loaded " + sceneName);
        }
    }
}
