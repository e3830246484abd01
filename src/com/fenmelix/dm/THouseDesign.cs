namespace com.fenmelix.dm
{
    /// <summary>
    /// One of the user's DIY house plans.
    /// </summary>
    public partial class THouseDesign
    {
        public string id;
        public string name;
        public string logo;
        public string file_path;
        public string update_time;
    }
}
