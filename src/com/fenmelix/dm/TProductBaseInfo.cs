namespace com.fenmelix.dm
{
    /// <summary>
    /// One named property of a product, such as origin or density.
    /// </summary>
    public partial class TProductBaseInfo
    {
        public string id;
        public string product_id;
        public string name;
        public string value;
    }
}
