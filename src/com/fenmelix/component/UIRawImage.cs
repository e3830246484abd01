using com.fenmelix.util;
using UnityEngine;
using UnityEngine.UI;

namespace com.fenmelix.component
{
    /// <summary>
    /// A raw image whose texture is loaded from a file or a url.
    /// </summary>
    public class UIRawImage : MonoBehaviour
    {
        private RawImage _rawImage;

        public RawImage RawImage
        {
            get { return _rawImage != null ? _rawImage : (_rawImage = UIUtil.AddComponent<RawImage>(transform, "")); }
        }
    }
}
