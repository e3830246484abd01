/*
 * Stores the chosen page in SceneModel before telling the views, so listeners that read the model
 * already see the new page.
 */
using lantalix.strange.common;
using lantalix.strange.home.model;
using lantalix.strange.model;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class SceneSeeCmd : Command
    {
        [Inject]
        public ENewPage page { get; set; }

        [Inject]
        public SceneSeeSignal2UI seeSignal { get; set; }

        public override void Execute()
        {
            SceneModel.Instance.page = page;
            seeSignal.Dispatch(page);
        }
    }
}
