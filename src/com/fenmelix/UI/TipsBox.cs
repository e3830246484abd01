/*
 * Instantiates the UI/TipsBox prefab under the given parent, or under UIManager's transform when
 * parent is null, then fills in the title and content texts and sets up SureBtn and CancelBtn.
 * CreatTipbox passes its button texts and actions through, so a null or empty text hides that
 * button. CreateTip passes nulls, which hides both buttons, and schedules Close after the given
 * seconds. A click destroys the box and then runs its action.
 */
using System;
using com.fenmelix.component;
using com.fenmelix.util;
using UnityEngine;

namespace com.fenmelix.UI
{
    /// <summary>
    /// A message over the screens: a box with up to two buttons, or a tip that goes by itself.
    /// </summary>
    public class TipsBox : MonoBehaviour
    {
        public static void CreatTipbox(string title, string content, Action sureAction, Action cancelAction, Transform parent, string sureText, string cancelText)
        {
            TipsBox box = Create(title, content, parent);
            box.SetButton("SureBtn", sureText, sureAction);
            box.SetButton("CancelBtn", cancelText, cancelAction);
        }

        public static void CreateTip(string content, float seconds)
        {
            TipsBox box = Create("", content, null);
            box.SetButton("SureBtn", null, null);
            box.SetButton("CancelBtn", null, null);
            // Invoke looks Close up by its name, so renaming that method would quietly stop the
            // timed close.
            box.Invoke("Close", seconds);
        }

        private static TipsBox Create(string title, string content, Transform parent)
        {
            GameObject go = Instantiate(Resources.Load<GameObject>("UI/TipsBox"));
            go.name = "TipsBox";
            go.transform.SetParent(parent != null ? parent : UIManager.Instance.transform, false);
            UIUtil.AddComponent<UIText>(go.transform, "Title").TextText = title;
            UIUtil.AddComponent<UIText>(go.transform, "Content").TextText = content;
            // The empty path targets the prefab root and reuses a TipsBox component if the prefab
            // already has one.
            return UIUtil.AddComponent<TipsBox>(go.transform, "");
        }

        /// <summary>
        /// A button without text is hidden; a click runs its action, if any, and closes the box.
        /// </summary>
        private void SetButton(string path, string text, Action action)
        {
            UIButton btn = UIUtil.AddComponent<UIButton>(transform, path);
            btn.gameObject.SetActive(!string.IsNullOrEmpty(text));
            UIUtil.AddComponent<UIText>(btn.transform, "Text").TextText = text;
            btn.SetOnClick(() =>
            {
                Close();
                if (action != null)
                {
                    action();
                }
            });
        }

        private void Close()
        {
            Destroy(gameObject);
        }
    }
}
