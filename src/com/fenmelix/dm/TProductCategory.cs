namespace com.fenmelix.dm
{
    /// <summary>
    /// A product category; parent_id is empty at the top.
    /// </summary>
    public partial class TProductCategory
    {
        public string id;
        public string name;
        public string parent_id;
        public int sort;
    }
}
