namespace com.fenmelix.dm
{
    /// <summary>
    /// A paving scheme made for a scene.
    /// </summary>
    public partial class TSchemepaves
    {
        public string id;
        public string scene_id;
        public string name;
        public string file_path;
    }
}
