namespace com.fenmelix.dm
{
    /// <summary>
    /// A product category an enterprise defines for its own products.
    /// </summary>
    public partial class TEnterpriseCustCategory
    {
        public string id;
        public string enterprise_id;
        public string name;
        public int sort;
    }
}
