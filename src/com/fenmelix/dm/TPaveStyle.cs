namespace com.fenmelix.dm
{
    /// <summary>
    /// A style that paving patterns are grouped by.
    /// </summary>
    public partial class TPaveStyle
    {
        public string id;
        public string name;
        public int sort;
    }
}
