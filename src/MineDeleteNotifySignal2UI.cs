/*
 * Parameterless Strange signal declaring no members of its own.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class MineDeleteNotifySignal2UI : Signal
    {
    }
}
