namespace com.fenmelix.dm
{
    /// <summary>
    /// A product used by a paving scheme.
    /// </summary>
    public partial class schempavesproduct
    {
        public string id;
        public string schemepaves_id;
        public string product_id;
    }
}
