namespace com.fenmelix.dm
{
    /// <summary>
    /// A scene case to share, original or saved, with its captured picture.
    /// </summary>
    public partial class TSceneShareCase
    {
        public string id;
        public string scene_id;
        public string name;
        public string picture;
        public bool is_saved;
    }
}
