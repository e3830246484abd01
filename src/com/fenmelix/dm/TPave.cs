namespace com.fenmelix.dm
{
    /// <summary>
    /// A paving pattern (water-jet or mosaic) of several lumps.
    /// </summary>
    public partial class TPave
    {
        public string id;
        public string name;
        public string pave_style_id;
        public string logo;
        public string file_path;
        public int width;
        public int height;
    }
}
