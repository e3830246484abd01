using UnityEngine;

namespace com.fenmelix.util
{
    /// <summary>
    /// Finds a view's parts by their path under a transform; an empty path is the transform itself.
    /// </summary>
    public static class UIUtil
    {
        public static Transform FindChild(Transform parent, string path)
        {
            return string.IsNullOrEmpty(path) ? parent : parent.Find(path);
        }

        public static T FindComponent<T>(Transform parent, string path) where T : Component
        {
            Transform child = FindChild(parent, path);
            return child == null ? null : child.GetComponent<T>();
        }

        /// <summary>
        /// Adds the component to the part, or gives the one it already has.
        /// </summary>
        public static T AddComponent<T>(Transform parent, string path) where T : Component
        {
            Transform child = FindChild(parent, path);
            T component = child.GetComponent<T>();
            return component != null ? component : child.gameObject.AddComponent<T>();
        }

        public static T AddItemComponent<T>(Transform parent, string path) where T : Component
        {
            return AddComponent<T>(parent, path);
        }
    }
}
