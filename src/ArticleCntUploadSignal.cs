/*
 * Declares one signal whose Dispatch takes two int arguments, in that order.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ArticleCntUploadSignal : Signal<int, int>
    {
    }
}
