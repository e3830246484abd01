/*
 * Parameterless Strange signal; it only notifies, carrying no data.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class MineSettingCloseSignal2UI : Signal
    {
    }
}
