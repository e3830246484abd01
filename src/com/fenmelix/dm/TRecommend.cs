/*
 * Plain record pointing at a scene by scene_id, with name, logo and an int sort.
 */
namespace com.fenmelix.dm
{
    /// <summary>
    /// A recommended scene.
    /// </summary>
    public partial class TRecommend
    {
        public string id;
        public string scene_id;
        public string name;
        public string logo;
        public int sort;
    }
}
