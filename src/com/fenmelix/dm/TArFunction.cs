namespace com.fenmelix.dm
{
    /// <summary>
    /// An AR space type.
    /// </summary>
    public partial class TArFunction
    {
        public string id;
        public string name;
        public int sort;
    }
}
