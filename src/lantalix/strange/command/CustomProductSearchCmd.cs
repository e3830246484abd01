using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class CustomProductSearchCmd : Command
    {
        [Inject]
        public string key { get; set; }

        [Inject]
        public SceneProducListRefreshViewSignal refreshSignal { get; set; }

        public override void Execute()
        {
            PaveModel model = PaveModel.Instance;
            refreshSignal.Dispatch(model.Customs(null, key), model.layout);
        }
    }
}
