namespace com.fenmelix.dm
{
    /// <summary>
    /// A supplier that supplies a product.
    /// </summary>
    public partial class TProductSupplierRelate
    {
        public string id;
        public string product_id;
        public string supplier_id;
    }
}
