using com.fenmelix.UI;
using lantalix.strange.diy;
using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    /// <summary>
    /// Enters DIY mode on a new plan in the 2D view.
    /// </summary>
    public class DiyOpenCmd : Command
    {
        public override void Execute()
        {
            HouseMgr.Enter(null);
            ViewManager.Instance.Open(new DiyHomeViewUI());
        }
    }
}
