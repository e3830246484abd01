/*
 * Gives a label access to its Text component, obtained from UIUtil.AddComponent on first use and
 * cached after that.
 */
using com.fenmelix.util;
using UnityEngine;
using UnityEngine.UI;

namespace com.fenmelix.component
{
    /// <summary>
    /// The text of a label.
    /// </summary>
    public class UIText : MonoBehaviour
    {
        private Text _text;

        public Text Text
        {
            // The first get stores the result, so later reads skip the call. A destroyed component
            // compares equal to null in Unity, so the call then runs again.
            get { return _text != null ? _text : (_text = UIUtil.AddComponent<Text>(transform, "")); }
        }

        public string TextText
        {
            get { return Text.text; }
            set { Text.text = value; }
        }
    }
}
