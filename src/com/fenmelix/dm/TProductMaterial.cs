namespace com.fenmelix.dm
{
    /// <summary>
    /// A stone material shown with its dict entry.
    /// </summary>
    public partial class TProductMaterial
    {
        public string id;
        public string dict_id;
        public string name;
    }
}
