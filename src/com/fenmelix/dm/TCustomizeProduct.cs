namespace com.fenmelix.dm
{
    /// <summary>
    /// One of the user's custom stones; is_cloud once it is in the cloud.
    /// </summary>
    public partial class TCustomizeProduct
    {
        public string id;
        public string name;
        public string category_id;
        public string logo;
        public string file_path;
        public int width;
        public int height;
        public bool is_cloud;
        public string update_time;
    }
}
