namespace com.fenmelix.dm
{
    /// <summary>
    /// A dictionary entry (a menu or filter value) of one dict type.
    /// </summary>
    public partial class TDict
    {
        public string id;
        public string dict_type_id;
        public string name;
        public int sort;
        public bool is_new;
    }
}
