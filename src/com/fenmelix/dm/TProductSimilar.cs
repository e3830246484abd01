namespace com.fenmelix.dm
{
    /// <summary>
    /// A product similar to another.
    /// </summary>
    public partial class TProductSimilar
    {
        public string id;
        public string product_id;
        public string similar_id;
    }
}
