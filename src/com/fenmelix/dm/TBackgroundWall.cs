namespace com.fenmelix.dm
{
    /// <summary>
    /// A background wall offered for product display.
    /// </summary>
    public partial class TBackgroundWall
    {
        public string id;
        public string name;
        public string logo;
        public string file_path;
    }
}
