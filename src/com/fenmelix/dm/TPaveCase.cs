namespace com.fenmelix.dm
{
    /// <summary>
    /// A case picture of a paving pattern.
    /// </summary>
    public partial class TPaveCase
    {
        public string id;
        public string pave_id;
        public string name;
        public string picture;
    }
}
