using System.IO;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.diy;
using lantalix.strange.model;
using LitJson;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

namespace lantalix.strange.command
{
    /// <summary>
    /// The list of the user's designs, or the plan of a design to edit (New: a blank plan).
    /// </summary>
    public class DesginOpenCmd : Command
    {
        [Inject]
        public DesignsOperate operate { get; set; }

        [Inject]
        public THouseDesign design { get; set; }

        public override void Execute()
        {
            if (operate == DesignsOperate.List)
            {
                ViewManager.Instance.Open(new HouseDesignsViewUI(DiyModel.Instance.Designs));
                return;
            }
            HouseMgr.Enter(operate == DesignsOperate.Edit ? JsonMapper.ToObject<HousePlan>(File.ReadAllText(design.file_path)) : null);
            ViewManager.Instance.Open(new DrawHouseViewUI(design));
        }
    }
}
