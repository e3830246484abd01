namespace com.fenmelix.dm
{
    /// <summary>
    /// A scene function (room kind) shown with its dict entry.
    /// </summary>
    public partial class TSceneFunction
    {
        public string id;
        public string dict_id;
        public string name;
        public string logo;
    }
}
