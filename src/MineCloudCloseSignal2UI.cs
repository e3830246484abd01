/*
 * Parameterless Strange signal; Dispatch is called without arguments.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class MineCloudCloseSignal2UI:Signal
    {
    }
}
