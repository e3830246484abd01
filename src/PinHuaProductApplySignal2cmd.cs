/*
 * Strange signal carrying one PaveWaveApplyPara, the same payload as
 * WaveGuideProductApplySignal2Cmd.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class PinHuaProductApplySignal2cmd : Signal<PaveWaveApplyPara>
    {
    }
}
