namespace com.fenmelix.dm
{
    /// <summary>
    /// A base picture of a scene.
    /// </summary>
    public partial class TSceneBasePicture
    {
        public string id;
        public string scene_id;
        public string picture;
    }
}
