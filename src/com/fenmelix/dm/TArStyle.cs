namespace com.fenmelix.dm
{
    /// <summary>
    /// An AR style type.
    /// </summary>
    public partial class TArStyle
    {
        public string id;
        public string name;
        public int sort;
    }
}
