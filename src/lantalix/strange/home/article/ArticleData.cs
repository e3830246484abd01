using com.fenmelix.network;

namespace lantalix.strange.home.article
{
    public class ArticleCardRequestData
    {
        /// <summary>
        /// The card asked for the shop page: the command opens the page with it.
        /// </summary>
        public const int ShopPage = 1;

        public int type;
    }

    public class ArticleCardResponse : ResponseBase
    {
        public CardData data;

        public class CardData
        {
            public string nickname;
            public string head;
            public string qr;
            public string bg;
        }
    }

    public class ArticleShopUrlResponse : ResponseBase
    {
        public Data data;

        public class Data
        {
            public string url;
            public string qr;
            public string hb;
        }
    }

    /// <summary>
    /// A file, logo or page the server made for an article.
    /// </summary>
    public class ArticleUrlResponse : ResponseBase
    {
        public UrlData data;

        public class UrlData
        {
            public string url;
        }
    }
}
