namespace com.fenmelix.dm
{
    /// <summary>
    /// A sort order offered for catalogue lists.
    /// </summary>
    public partial class TSortProperty
    {
        public string id;
        public string name;
        public int sort;
    }
}
