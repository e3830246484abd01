using UnityEngine;

namespace com.fenmelix.ex
{
    public static class GameObjectExtension
    {
        /// <summary>
        /// Puts the object and all its children on the named layer.
        /// </summary>
        public static void SetLayer(this GameObject go, string layerName)
        {
            int layer = LayerMask.NameToLayer(layerName);
            foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
            {
                t.gameObject.layer = layer;
            }
        }
    }
}
