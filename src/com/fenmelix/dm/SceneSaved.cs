namespace com.fenmelix.dm
{
    /// <summary>
    /// A scheme the user saved from a case: the case it came from and its paving data.
    /// </summary>
    public partial class SceneSaved
    {
        public string id;
        public string scene_id;
        public string name;
        public string data;
    }
}
