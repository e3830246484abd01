using com.fenmelix.util;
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
            get { return _image != null ? _image : (_image = UIUtil.AddComponent<Image>(transform, "")); }
        }
    }
}
