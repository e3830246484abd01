using System;
using System.IO;

namespace com.fenmelix.util
{
    public static class FileUtil
    {
        public static string GenerateGuid()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Writes the bytes, making the folder when missing.
        /// </summary>
        public static void SaveFile(string path, byte[] bytes)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }
    }
}
