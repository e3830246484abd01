using com.fenmelix.network;

namespace lantalix.strange.home.article
{
    public class ArticleCardRequestData
    {
        public string articleId;
    }

    public class ArticleCardResponse : ResponseBase
    {
        public CardData data;

        public class CardData
        {
            public string nickname;
            public string head;
            public string qr;
        }
    }

    public class ArticleShopUrlResponse : ResponseBase
    {
        public Data data;

        public class Data
        {
            public string url;
            public string qr;
        }
    }
}
