/*
 * Declares a signal carrying ArticleCardRequestData and a done signal carrying an
 * ArticleCardResponse followed by an int.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;
using lantalix.strange.home.article;

namespace lantalix.strange.common
{
    public class ArticleCardSignal4Cmd : Signal<ArticleCardRequestData> { }
    public class ArticleCardDoneSignal : Signal<ArticleCardResponse,int> { }
}
