using System;
using com.fenmelix.network;
using strange.extensions.injector.api;

namespace lantalix.strange.network
{
    /// <summary>
    /// Does the work of every named service through the injected Http; a service only names its
    /// server path.
    /// </summary>
    public abstract class BaseService : IService
    {
        [Inject]
        public Http http { get; set; }

        protected abstract string Path { get; }

        public virtual void Request<T>(object requestData, Action<T> callback) where T : ResponseBase, new()
        {
            http.Post(Path, requestData, callback);
        }
    }
}
