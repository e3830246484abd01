namespace com.fenmelix.dm
{
    /// <summary>
    /// A photo of an enterprise.
    /// </summary>
    public partial class TEnterprisePhoto
    {
        public string id;
        public string enterprise_id;
        public string picture;
    }
}
