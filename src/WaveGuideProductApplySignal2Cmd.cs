/*
 * Strange signal passing one PaveWaveApplyPara, shared with PinHuaProductApplySignal2cmd.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class WaveGuideProductApplySignal2Cmd : Signal<PaveWaveApplyPara>
    {
    }
}
