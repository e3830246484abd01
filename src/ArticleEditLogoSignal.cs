/*
 * Declares three signals: two take a TArticle, while the logo done signal carries a string.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ArticleEditLogoSignal4Cmd : Signal<TArticle> { }
    public class ArticleEditLogoDoneSignal : Signal<string> { }
    public class ArticleEditTitleSignal4Cmd : Signal<TArticle> { }
}
