namespace com.fenmelix.dm
{
    /// <summary>
    /// A category of landscape products.
    /// </summary>
    public partial class TLandscapeCategory
    {
        public string id;
        public string name;
        public int sort;
    }
}
