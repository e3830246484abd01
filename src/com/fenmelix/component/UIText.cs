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
            get
            {
                if (_text == null)
                {
                    _text = GetComponent<Text>() ?? gameObject.AddComponent<Text>();
                }
                return _text;
            }
        }

        public string TextText
        {
            get { return Text.text; }
            set { Text.text = value; }
        }
    }
}
