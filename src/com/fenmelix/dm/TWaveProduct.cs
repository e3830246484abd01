namespace com.fenmelix.dm
{
    /// <summary>
    /// The product laid in one lump of a wave-guide line.
    /// </summary>
    public partial class TWaveProduct
    {
        public string id;
        public string waveguide_id;
        public int lump_index;
        public string product_id;
    }
}
