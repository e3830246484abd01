using com.fenmelix.UI;
using lantalix.strange.home.stone;
using lantalix.strange.model;
using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    /// <summary>
    /// Opens the order form for the product on show.
    /// </summary>
    public class StoneBuyCmd : Command
    {
        public override void Execute()
        {
            ViewManager.Instance.Open(new StoneBuyViewUI(StoneModel.Instance.CurrentProduct));
        }
    }
}
