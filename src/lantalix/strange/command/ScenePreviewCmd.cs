/*
 * Opens the scene preview view for the injected scene; nothing is fetched and the command ends as
 * soon as the view is opened.
 */
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.home.scene;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    public class ScenePreviewCmd : Command
    {
        [Inject]
        public TScene scene { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(new ScenePreviewViewUI(scene));
        }
    }
}
