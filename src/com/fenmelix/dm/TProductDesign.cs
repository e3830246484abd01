namespace com.fenmelix.dm
{
    /// <summary>
    /// A design photo of a product.
    /// </summary>
    public partial class TProductDesign
    {
        public string id;
        public string product_id;
        public string picture;
    }
}
