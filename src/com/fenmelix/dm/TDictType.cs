namespace com.fenmelix.dm
{
    /// <summary>
    /// A kind of dictionary entry, such as scene style or stone colour.
    /// </summary>
    public partial class TDictType
    {
        public string id;
        public string name;
        public string code;
    }
}
