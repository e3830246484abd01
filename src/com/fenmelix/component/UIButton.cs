using com.fenmelix.util;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace com.fenmelix.component
{
    /// <summary>
    /// A button whose one click action is set from code.
    /// </summary>
    public class UIButton : MonoBehaviour
    {
        private Button _button;

        public Button Button
        {
            get { return _button != null ? _button : (_button = UIUtil.AddComponent<Button>(transform, "")); }
        }

        public void SetOnClick(UnityAction action)
        {
            Button.onClick.RemoveAllListeners();
            Button.onClick.AddListener(action);
        }
    }
}
