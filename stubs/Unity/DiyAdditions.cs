// Stand-in additions for the Unity engine used by the DIY plan: camera rays, the pressing camera of a pointer event, scene loading.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Camera
    {
        public bool orthographic { get; set; }

        public float fieldOfView { get; set; } = 60f;

        // The ray through a screen pixel (origin bottom left, the screen's size), by the camera's transform.
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float aspect = (float)Screen.width / Screen.height;
            float x = pos.x / Screen.width * 2f - 1f;
            float y = pos.y / Screen.height * 2f - 1f;
            Quaternion r = transform.rotation;
            if (orthographic)
            {
                return new Ray(transform.position + r * new Vector3(x * orthographicSize * aspect, y * orthographicSize, 0f), r * Vector3.forward);
            }
            float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
            return new Ray(transform.position, r * new Vector3(x * t * aspect, y * t, 1f));
        }
    }
}

namespace UnityEngine.EventSystems
{
    public partial class PointerEventData
    {
        public Camera pressEventCamera { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Additive
    }

    public partial struct Scene
    {
        public bool isLoaded { get; internal set; }
    }

    // A scene's objects are made by its scene file stand-in, which registers itself under the scene's
    // name with AddScene. Every load is additive: the code loads no scene in Single mode.
    public static partial class SceneManager
    {
        private static readonly Dictionary<string, Func<GameObject>> scenes = new Dictionary<string, Func<GameObject>>();
        private static readonly Dictionary<string, GameObject> roots = new Dictionary<string, GameObject>();

        public static void AddScene(string sceneName, Func<GameObject> build)
        {
            scenes[sceneName] = build;
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            roots[sceneName] = scenes[sceneName]();
        }

        public static Scene GetSceneByName(string name) => new Scene { isLoaded = roots.TryGetValue(name, out GameObject root) && root != null };

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            if (roots.Remove(sceneName, out GameObject root))
            {
                Object.Destroy(root);
            }
            return new AsyncOperation();
        }
    }
}
