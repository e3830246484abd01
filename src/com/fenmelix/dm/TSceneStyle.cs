namespace com.fenmelix.dm
{
    /// <summary>
    /// A scene style shown with its dict entry.
    /// </summary>
    public partial class TSceneStyle
    {
        public string id;
        public string dict_id;
        public string name;
        public string logo;
    }
}
