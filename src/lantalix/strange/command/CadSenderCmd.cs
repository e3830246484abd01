/*
 * Fills the injected request with PaveModel's current scene id and boards, then sends it to the
 * cad service. Only the response code is reported on the done signal.
 */
using com.fenmelix.network;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class CadSenderCmd : Command
    {
        [Inject]
        public CadSenderRequestData data { get; set; }

        [Inject("cad sender")]
        public IService service { get; set; }

        [Inject]
        public CadSenderDoneSignal doneSignal { get; set; }

        public override void Execute()
        {
            Retain();
            PaveModel model = PaveModel.Instance;
            // With no scene loaded, the id is sent as null instead of failing.
            data.sceneId = model.scene != null ? model.scene.id : null;
            data.boards = model.boards;
            service.Request<ResponseBase>(data, res =>
            {
                doneSignal.Dispatch(res.code);
                Release();
            });
        }
    }
}
