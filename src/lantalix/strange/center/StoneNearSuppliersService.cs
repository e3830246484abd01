using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "get Sstone near suppliers list".
    /// </summary>
    public class StoneNearSuppliersService : BaseService
    {
        protected override string Path { get { return "/api/get-sstone-near-suppliers-list"; } }
    }
}
