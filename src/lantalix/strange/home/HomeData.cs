using System.Collections.Generic;

namespace lantalix.strange.home
{
    /// <summary>
    /// The pages of the main menu.
    /// </summary>
    public enum MainMenuType
    {
        Scene,
        Stone,
        Article,
        Mine
    }

    /// <summary>
    /// What a filter or a filter page works on.
    /// </summary>
    public enum FilterType
    {
        Scene,
        Stone,
        Landscape
    }

    /// <summary>
    /// One chosen filter option: the dict type and the entry (a dict, category or landscape
    /// category id).
    /// </summary>
    public class FilterPara
    {
        public string dictTypeId;
        public string dictId;
    }

    public enum SearchType
    {
        All,
        Scene,
        Stone,
        Landscape
    }

    /// <summary>
    /// The images to show and the one to show first.
    /// </summary>
    public class BigImageData
    {
        public List<string> urls = new List<string>();
        public int index;
    }

    public class VideoData
    {
        public string name;
        public string url;
    }

    /// <summary>
    /// A banner of "feature ad".
    /// </summary>
    public class BanerData
    {
        public string id;
        public string image;
        public string link;
        // What the banner opens: 0 image, 1 video, 2 scene.
        public int type;
    }

    public class SceneCollectionRequestData
    {
        public string sceneId;
        // 1 collect, 0 uncollect.
        public int state;
    }
}
