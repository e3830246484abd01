using System;

namespace com.fenmelix.network
{
    /// <summary>
    /// One server call: the request data goes out, the typed answer comes back to the callback.
    /// </summary>
    public interface IService
    {
        void Request<T>(object requestData, Action<T> callback) where T : ResponseBase, new();
    }
}
