/*
 * Declares two signals that each carry a TArticle as their only argument.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common 
{
    public class ArticleDeleteSignal4Cmd : Signal<TArticle> { } 
	public class ArticleDeleteDoneSignal : Signal<TArticle> { } 
}
