/*
 * Strange signal passing one PaveFilterOption value to its listeners.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ProcessProductFilterSignal2Cmd : Signal<PaveFilterOption>
    {
    }
}
