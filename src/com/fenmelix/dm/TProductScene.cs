namespace com.fenmelix.dm
{
    /// <summary>
    /// A scene a product is applied in.
    /// </summary>
    public partial class TProductScene
    {
        public string id;
        public string product_id;
        public string scene_id;
    }
}
