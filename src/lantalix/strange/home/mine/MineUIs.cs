using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.UI;

namespace lantalix.strange.home.mine
{
    /// <summary>
    /// The scene share view: the share list of cases.
    /// </summary>
    public class MineShareCaseViewUI : BaseUI
    {
        public MineShareCaseViewUI(List<TSceneShareCase> cases)
            : base(UIType.MineShareCaseView, UIPriority.Three, cases)
        {
        }
    }

    public class ShareProductViewUI : BaseUI
    {
        public ShareProductViewUI(TProduct product)
            : base(UIType.ShareProductView, UIPriority.Three, product)
        {
        }
    }

    public class ShareSmallToolViewUI : BaseUI
    {
        public ShareSmallToolViewUI(ShareSmallToolData data)
            : base(UIType.ShareSmallToolView, UIPriority.Three, data)
        {
        }
    }

    /// <summary>
    /// Adds a custom stone: the one made from a native picture, or a new one when null.
    /// </summary>
    public class MineCloudStoneAddViewUI : BaseUI
    {
        public MineCloudStoneAddViewUI(TCustomizeProduct stone)
            : base(UIType.MineCloudStoneAddView, UIPriority.Three, stone)
        {
        }
    }

    public class MineCloudStoneAdd2ViewUI : BaseUI
    {
        public MineCloudStoneAdd2ViewUI()
            : base(UIType.MineCloudStoneAdd2View, UIPriority.Three)
        {
        }
    }
}
