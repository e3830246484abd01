using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "cad sender".
    /// </summary>
    public class CadSenderService : BaseService
    {
        protected override string Path { get { return "/api/cad-sender"; } }
    }
}
