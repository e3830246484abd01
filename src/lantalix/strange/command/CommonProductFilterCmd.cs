using System.Collections.Generic;
using com.fenmelix.component;
using lantalix.strange.common;
using lantalix.strange.scene3d;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class CommonProductFilterCmd : Command
    {
        [Inject]
        public List<DropDownOption> options { get; set; }

        [Inject]
        public SceneProducListRefreshViewSignal refreshSignal { get; set; }

        public override void Execute()
        {
            PaveModel model = PaveModel.Instance;
            refreshSignal.Dispatch(model.Products("", options, null), model.layout);
        }
    }
}
