/*
 * Declares a no-argument request signal and a done signal carrying the nested
 * ArticleShopUrlResponse.Data type.
 */
using lantalix.strange.home.article;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ArticleShopUrl4Cmd : Signal { }

    public class ArticleShopUrlDoneSignal : Signal<lantalix.strange.home.article.ArticleShopUrlResponse.Data> { }
}
