/*
 * Runs PaveModel.PinHua with the injected parameters and passes its result straight to the done
 * signal, all within Execute.
 */
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class PinHuaApplyCmd : Command
    {
        [Inject]
        public PaveWaveApplyPara para { get; set; }

        [Inject]
        public PaveProcessDoneSignal doneSignal { get; set; }

        public override void Execute()
        {
            doneSignal.Dispatch(PaveModel.Instance.PinHua(para));
        }
    }
}
