/*
 * Strange signal carrying a single TShare record to its listeners.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SaveShareLogqrSignal2Cmd : Signal<TShare>
    {
    }
}
