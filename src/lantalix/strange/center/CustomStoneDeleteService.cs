using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "custom stone delete".
    /// </summary>
    public class CustomStoneDeleteService : BaseService
    {
        protected override string Path { get { return "/api/custom-stone-delete"; } }
    }
}
