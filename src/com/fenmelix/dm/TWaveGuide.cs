namespace com.fenmelix.dm
{
    /// <summary>
    /// A wave-guide border line laid along a board's edges.
    /// </summary>
    public partial class TWaveGuide
    {
        public string id;
        public string name;
        public int side_count;
        public int width;
        public string logo;
        public string file_path;
    }
}
