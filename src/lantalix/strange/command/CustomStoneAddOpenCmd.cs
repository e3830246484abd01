using com.fenmelix.UI;
using lantalix.strange.home.mine;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// 2 opens the second add view, any other value the first.
    /// </summary>
    public class CustomStoneAddOpenCmd : Command
    {
        [Inject]
        public int type { get; set; }

        public override void Execute()
        {
            ViewManager.Instance.Open(type == 2 ? new MineCloudStoneAdd2ViewUI() : (BaseUI)new MineCloudStoneAddViewUI(null));
        }
    }
}
