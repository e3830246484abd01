namespace com.fenmelix.dm
{
    /// <summary>
    /// A product supplier with its place.
    /// </summary>
    public partial class TProductSupplier
    {
        public string id;
        public string name;
        public string logo;
        public string phone;
        public string address;
        public string area_id;
        public float longitude;
        public float latitude;
    }
}
