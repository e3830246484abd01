namespace com.fenmelix.dm
{
    /// <summary>
    /// A quick-render picture of a scene.
    /// </summary>
    public partial class TFastRenderScene
    {
        public string id;
        public string scene_id;
        public string name;
        public string picture;
        public int sort;
    }
}
