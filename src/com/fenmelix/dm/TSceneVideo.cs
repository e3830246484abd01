namespace com.fenmelix.dm
{
    /// <summary>
    /// A video exported from a scene.
    /// </summary>
    public partial class TSceneVideo
    {
        public string id;
        public string scene_id;
        public string name;
        public string logo;
        public string video;
    }
}
