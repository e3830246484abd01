/*
 * Describes the enterprise screens for BaseUI: the detail page at priority Three, then the
 * product, address and unlock-download pages at Four, Five and Six. Each screen carries the
 * enterprise or product it shows.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using com.fenmelix.UI;

namespace lantalix.strange.home.stone
{
    /// <summary>
    /// Data: the enterprise; with its products.
    /// </summary>
    public class EnterpriseDetailViewUI : BaseUI
    {
        /// <summary>
        /// Kept on the class because BaseUI's single data slot already holds the enterprise;
        /// EnterpriseModel.Products(id) gives such a list.
        /// </summary>
        public List<TProduct> Products { get; private set; }

        public EnterpriseDetailViewUI(TEnterprise enterprise, List<TProduct> products) : base(UIType.EnterpriseDetailView, UIPriority.Three, enterprise)
        {
            Products = products;
        }
    }

    public class EnterpriseProductDetailViewUI : BaseUI
    {
        public EnterpriseProductDetailViewUI(TProduct product) : base(UIType.EnterpriseProductDetailView, UIPriority.Four, product)
        {
        }
    }

    public class EnterpriseAddressViewUI : BaseUI
    {
        public EnterpriseAddressViewUI(TEnterprise enterprise) : base(UIType.EnterpriseAddressView, UIPriority.Five, enterprise)
        {
        }
    }

    public class DownloadEnterpriseUnlockViewUI : BaseUI
    {
        public DownloadEnterpriseUnlockViewUI(TEnterprise enterprise) : base(UIType.DownloadEnterpriseUnlockView, UIPriority.Six, enterprise)
        {
        }
    }
}
