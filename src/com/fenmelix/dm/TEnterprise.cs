namespace com.fenmelix.dm
{
    /// <summary>
    /// An enterprise; a locked one's products download only once unlocked.
    /// </summary>
    public partial class TEnterprise
    {
        public string id;
        public string name;
        public string logo;
        public string phone;
        public string address;
        public bool locked;
        public string update_time;
    }
}
