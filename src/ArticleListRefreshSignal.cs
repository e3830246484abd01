/*
 * Declares one signal with no payload, so listeners are called without arguments.
 */
using lantalix.strange.home.article;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ArticleListRefreshSignal : Signal { }
}
