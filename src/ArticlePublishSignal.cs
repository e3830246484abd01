/*
 * Declares two signals that each carry a TArticle, so listeners on either receive the same article
 * type.
 */
using com.fenmelix.dm;
using lantalix.strange.home.article;
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common 
{
    public class ArticlePublishSignal4Cmd : Signal<TArticle> { } 
	public class ArticlePublishDoneSignal : Signal<TArticle> { } 
}
