namespace com.fenmelix.dm
{
    /// <summary>
    /// A stone colour shown with its dict entry.
    /// </summary>
    public partial class TProductColor
    {
        public string id;
        public string dict_id;
        public string name;
        public string rgb;
    }
}
