namespace com.fenmelix.dm
{
    /// <summary>
    /// A case scene; style_id and function_id are dict ids.
    /// </summary>
    public partial class TScene
    {
        public string id;
        public string name;
        public string style_id;
        public string function_id;
        public string logo;
        public string file_path;
        public bool is_free;
        public float price;
        public string update_time;
    }
}
