using lantalix.strange.network;

namespace lantalix.strange.center
{
    /// <summary>
    /// Service "pave add case ".
    /// </summary>
    public class PaveAddCaseService : BaseService
    {
        protected override string Path { get { return "/api/pave-add-case"; } }
    }
}
