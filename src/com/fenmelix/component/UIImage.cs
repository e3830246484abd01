using UnityEngine;
using UnityEngine.UI;

namespace com.fenmelix.component
{
    /// <summary>
    /// An image whose sprite is loaded from a file or a url.
    /// </summary>
    public class UIImage : MonoBehaviour
    {
        private Image _image;

        public Image Image
        {
            get
            {
                if (_image == null)
                {
                    _image = GetComponent<Image>() ?? gameObject.AddComponent<Image>();
                }
                return _image;
            }
        }
    }
}
