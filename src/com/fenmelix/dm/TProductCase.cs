namespace com.fenmelix.dm
{
    /// <summary>
    /// A case picture of a product.
    /// </summary>
    public partial class TProductCase
    {
        public string id;
        public string product_id;
        public string name;
        public string picture;
    }
}
