/*
 * Declares one signal whose single argument is an ApplyBoard.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneSmallDetailSignal2Cmd : Signal<ApplyBoard> { }
}
