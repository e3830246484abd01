/*
 * Describes three article screens for BaseUI: MyYiDianViewUI and EditArticleViewUI at priority
 * Five with no data, and BrowseArticleViewUI at Six carrying the TArticle it shows.
 */
using com.fenmelix.dm;
using com.fenmelix.UI;

namespace lantalix.strange.home.article
{
    public class MyYiDianViewUI : BaseUI
    {
        public MyYiDianViewUI()
            : base(UIType.MyYiDianView, UIPriority.Five)
        {
        }
    }

    /// <summary>
    /// The editor for a new article.
    /// </summary>
    public class EditArticleViewUI : BaseUI
    {
        public EditArticleViewUI()
            : base(UIType.EidtArticleView, UIPriority.Five)
        {
        }
    }

    public class BrowseArticleViewUI : BaseUI
    {
        public BrowseArticleViewUI(TArticle article)
            : base(UIType.BrowseArticleView, UIPriority.Six, article)
        {
        }
    }
}
