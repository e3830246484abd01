namespace com.fenmelix.dm
{
    /// <summary>
    /// An AR template of one space type and style.
    /// </summary>
    public partial class TArTemplate
    {
        public string id;
        public string name;
        public string function_id;
        public string style_id;
        public string logo;
        public string file_path;
    }
}
