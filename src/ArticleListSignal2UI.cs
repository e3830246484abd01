/*
 * Declares a no-argument signal that is distinct by type from the other parameterless signals.
 */
using strange.extensions.signal.impl;


namespace lantalix.strange.common
{
    public class ArticleListSignal2UI : Signal { }
}
