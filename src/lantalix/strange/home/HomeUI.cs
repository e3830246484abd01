/*
 * Describes the home screens for the UI system. Each class is only a constructor that passes
 * BaseUI a UIType, a UIPriority and, where the screen needs one, a data object. The priorities run
 * from One for the home page up to Five for the big image and video viewers.
 */
using com.fenmelix.UI;

namespace lantalix.strange.home
{
    public class HomePageViewUI : BaseUI
    {
        /// <summary>
        /// The home page alone has priority One and takes no data.
        /// </summary>
        public HomePageViewUI() : base(UIType.HomePageView, UIPriority.One) { }
    }

    // The menu pages share priority Two: one open at a time.
    public class ScenePageViewUI : BaseUI
    {
        public ScenePageViewUI() : base(UIType.ScenePageView, UIPriority.Two) { }
    }

    public class StonePageViewUI : BaseUI
    {
        public StonePageViewUI() : base(UIType.StonePageView, UIPriority.Two) { }
    }

    public class ArticleListViewUI : BaseUI
    {
        public ArticleListViewUI() : base(UIType.ArticleListView, UIPriority.Two) { }
    }

    public class MinePageViewUI : BaseUI
    {
        public MinePageViewUI() : base(UIType.MinePageView, UIPriority.Two) { }
    }

    public class FilterViewUI : BaseUI
    {
        /// <summary>
        /// Kept on the class because BaseUI's data slot already holds the page number.
        /// </summary>
        public FilterType type;

        public FilterViewUI(FilterType type, int page) : base(UIType.FilterView, UIPriority.Three, page)
        {
            this.type = type;
        }
    }

    // Data: the rows found, a list of TScene or TProduct.
    public class FilterResultViewUI : BaseUI
    {
        /// <summary>
        /// Typed as object so it can take a list of either row type.
        /// </summary>
        public FilterResultViewUI(object result) : base(UIType.FilterResultView, UIPriority.Four, result) { }
    }

    // Data: the key; the rows found are in HomeModel.
    public class SearchResultViewUI : BaseUI
    {
        /// <summary>
        /// Only the key goes with the screen, so the result view has to read HomeModel's search
        /// lists.
        /// </summary>
        public SearchResultViewUI(string key) : base(UIType.SearchResultView, UIPriority.Four, key) { }
    }

    public class BigImageViewUI : BaseUI
    {
        public BigImageViewUI(BigImageData data) : base(UIType.BigImageView, UIPriority.Five, data) { }
    }

    public class VideoPlayerViewUI : BaseUI
    {
        public VideoPlayerViewUI(VideoData data) : base(UIType.VideoPlayerView, UIPriority.Five, data) { }
    }
}
