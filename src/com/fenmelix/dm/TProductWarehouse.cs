namespace com.fenmelix.dm
{
    /// <summary>
    /// A supplier's stock of a product.
    /// </summary>
    public partial class TProductWarehouse
    {
        public string id;
        public string product_id;
        public string supplier_id;
        public int stock;
    }
}
