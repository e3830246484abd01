using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "custom stone list".
    /// </summary>
    public class CutomStoneListService : BaseService
    {
        protected override string Path { get { return "/api/custom-stone-list"; } }
    }
}
