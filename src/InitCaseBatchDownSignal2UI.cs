/*
 * Declares a parameterless signal that has an explicit empty public constructor.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class InitCaseBatchDownSignal2UI : Signal
    {
        public InitCaseBatchDownSignal2UI()
        {
        }
    }
}
