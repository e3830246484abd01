/*
 * Parameterless Strange signal; listeners are notified without any accompanying data.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class CustomizeStoneAddSignal2UI : Signal
    {
    }
}
