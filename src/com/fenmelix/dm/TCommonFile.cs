namespace com.fenmelix.dm
{
    /// <summary>
    /// A file shared by all scenes.
    /// </summary>
    public partial class TCommonFile
    {
        public string id;
        public string name;
        public string file_path;
    }
}
