/*
 * Parameterless Strange signal; listeners receive no arguments.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ShareCaseBatchDeleteSignal2UI:Signal
    {
    }
}
