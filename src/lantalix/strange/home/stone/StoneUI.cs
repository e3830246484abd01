/*
 * Describes the stone screens for BaseUI, each passing what it shows as BaseUI's data. Product and
 * landscape details, the download and delete pages and the user's orders open at priority Three.
 * The small board detail, supplier detail and buy page open at Four, and the order contact page at
 * Five.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.scene3d;

namespace lantalix.strange.home.stone
{
    public class StoneProductDetailViewUI : BaseUI
    {
        public StoneProductDetailViewUI(TProduct product) : base(UIType.StoneProductDetailView, UIPriority.Three, product)
        {
        }
    }

    public class StoneLandscapeDetailViewUI : BaseUI
    {
        public StoneLandscapeDetailViewUI(TProduct product) : base(UIType.StoneLandscapeDetailView, UIPriority.Three, product)
        {
        }
    }

    public class StoneSmallDetailViewUI : BaseUI
    {
        /// <summary>
        /// Unlike the other detail screens, this one takes an ApplyBoard from
        /// lantalix.strange.scene3d rather than a catalogue TProduct.
        /// </summary>
        public StoneSmallDetailViewUI(ApplyBoard board) : base(UIType.StoneSmallDetailView, UIPriority.Four, board)
        {
        }
    }

    public class StoneSupplierDetailViewUI : BaseUI
    {
        public StoneSupplierDetailViewUI(TProductSupplier supplier) : base(UIType.StoneSupplierDetailView, UIPriority.Four, supplier)
        {
        }
    }

    public class DownloadPageViewUI : BaseUI
    {
        /// <summary>
        /// The data is only the tab number to open; DeletePageViewUI takes the same.
        /// </summary>
        public DownloadPageViewUI(int tab) : base(UIType.DownloadPageView, UIPriority.Three, tab)
        {
        }
    }

    public class DeletePageViewUI : BaseUI
    {
        public DeletePageViewUI(int tab) : base(UIType.DeletePageView, UIPriority.Three, tab)
        {
        }
    }

    public class StoneBuyViewUI : BaseUI
    {
        public StoneBuyViewUI(TProduct product) : base(UIType.StoneBuyView, UIPriority.Four, product)
        {
        }
    }

    public class StoneOrderContactViewUI : BaseUI
    {
        public StoneOrderContactViewUI(TProductSupplier supplier) : base(UIType.StoneOrderContactView, UIPriority.Five, supplier)
        {
        }
    }

    public class StoneOrderSelfViewUI : BaseUI
    {
        /// <summary>
        /// The data is the whole list of orders, not a single order.
        /// </summary>
        public StoneOrderSelfViewUI(List<OrderData> orders) : base(UIType.StoneOrderSelfView, UIPriority.Three, orders)
        {
        }
    }
}
