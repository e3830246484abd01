namespace com.fenmelix.dm
{
    /// <summary>
    /// An overlay picture of a paving scheme.
    /// </summary>
    public partial class TSchemepavesoverlay
    {
        public string id;
        public string schemepaves_id;
        public string file_path;
    }
}
