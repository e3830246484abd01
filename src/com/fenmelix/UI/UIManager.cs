using System.Collections.Generic;
using UnityEngine;

namespace com.fenmelix.UI
{
    /// <summary>
    /// Keeps one instance of each screen under the UI root, loaded from its prefab in Resources.
    /// </summary>
    public class UIManager : MonoSingleton<UIManager>
    {
        private Dictionary<UIType, GameObject> _uiDict = new Dictionary<UIType, GameObject>();
        private Transform _root;
        private Transform _overlayRoot;

        private Transform Root
        {
            get
            {
                if (_root == null)
                {
                    _root = new GameObject("UIRoot").transform;
                    _root.SetParent(transform);
                    _overlayRoot = new GameObject("OverlayRoot").transform;
                    _overlayRoot.SetParent(transform);
                }
                return _root;
            }
        }

        /// <summary>
        /// Returns the screen's instance, making it from its prefab on first use; a prefab with no
        /// view of its own gets the plain BaseView.
        /// </summary>
        public GameObject GetSingleUI(UIType type, bool overlay = false)
        {
            GameObject go = ContainsKey(type);
            if (go != null)
            {
                return go;
            }

            Transform parent = Root;
            if (overlay)
            {
                parent = _overlayRoot;
            }
            go = Instantiate(Resources.Load<GameObject>(type.Path));
            go.name = type.Name;
            go.transform.SetParent(parent, false);
            if (go.GetComponent<BaseView>() == null)
            {
                go.AddComponent<BaseView>();
            }
            _uiDict[type] = go;
            return go;
        }

        /// <summary>
        /// The open instance of the screen, or null.
        /// </summary>
        public GameObject ContainsKey(UIType type)
        {
            GameObject go;
            if (_uiDict.TryGetValue(type, out go) && go != null)
            {
                return go;
            }
            return null;
        }

        public void Remove(UIType type)
        {
            _uiDict.Remove(type);
        }
    }
}
