/*
 * Lets a path string save bytes as path.SaveFile(bytes), passing both unchanged to
 * FileUtil.SaveFile.
 */
using com.fenmelix.util;

namespace com.fenmelix.ex
{
    public static class FileExtension
    {
        public static void SaveFile(this string path, byte[] bytes)
        {
            FileUtil.SaveFile(path, bytes);
        }
    }
}
