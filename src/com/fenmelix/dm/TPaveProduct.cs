namespace com.fenmelix.dm
{
    /// <summary>
    /// The product laid in one lump of a paving pattern.
    /// </summary>
    public partial class TPaveProduct
    {
        public string id;
        public string pave_id;
        public int lump_index;
        public string product_id;
    }
}
