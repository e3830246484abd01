namespace com.fenmelix.dm
{
    /// <summary>
    /// An area suppliers are listed by; parent_id is empty at the top.
    /// </summary>
    public partial class TProductSupplierArea
    {
        public string id;
        public string name;
        public string parent_id;
    }
}
