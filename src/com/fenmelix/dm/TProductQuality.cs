namespace com.fenmelix.dm
{
    /// <summary>
    /// A quality photo of a product.
    /// </summary>
    public partial class TProductQuality
    {
        public string id;
        public string product_id;
        public string picture;
    }
}
