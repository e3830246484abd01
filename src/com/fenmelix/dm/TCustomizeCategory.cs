namespace com.fenmelix.dm
{
    /// <summary>
    /// A default category of the user's custom stones.
    /// </summary>
    public partial class TCustomizeCategory
    {
        public string id;
        public string name;
        public int sort;
    }
}
