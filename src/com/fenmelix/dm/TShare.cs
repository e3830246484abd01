namespace com.fenmelix.dm
{
    /// <summary>
    /// A share the user made, with its link and QR picture.
    /// </summary>
    public partial class TShare
    {
        public string id;
        public string name;
        public string url;
        public string qr;
        public string create_time;
    }
}
