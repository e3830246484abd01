/*
 * Declares a no-argument signal whose own type lets the injector map it apart from other signals.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ArticleListSignal2Cmd : Signal { }
}
