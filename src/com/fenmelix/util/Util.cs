using System.IO;
using UnityEngine;

namespace com.fenmelix.util
{
    /// <summary>
    /// Screen insets and the app's folders under the data path.
    /// </summary>
    public static class Util
    {
        public const string WXShareDesc = "石材设计，一键分享";

        /// <summary>
        /// Height of the notch above the safe area.
        /// </summary>
        public static float IphoneXTop
        {
            get { return Screen.height - Screen.safeArea.yMax; }
        }

        /// <summary>
        /// Height of the home indicator below the safe area.
        /// </summary>
        public static float IphoneXBottom
        {
            get { return Screen.safeArea.yMin; }
        }

        /// <summary>
        /// The folder of an article's files, made when missing.
        /// </summary>
        public static string ArticlePath(string id)
        {
            return GetDirectory("Article", id);
        }

        /// <summary>
        /// The file name at the end of a path or url.
        /// </summary>
        public static string GetFileNamePrefix(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return "";
            }
            return url.Substring(url.LastIndexOf('/') + 1);
        }

        /// <summary>
        /// A folder under the data path, made when missing, ending in '/'.
        /// </summary>
        public static string GetDirectory(string directory, string subDirectory)
        {
            string path = Path.Combine(Application.persistentDataPath, directory, subDirectory ?? "") + "/";
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
