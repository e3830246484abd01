using com.fenmelix.network;

namespace com.fenmelix.network.response
{
    /// <summary>
    /// An answer whose data is one typed object or list.
    /// </summary>
    public class DataResponse<T> : ResponseBase
    {
        public T data;
    }
}
