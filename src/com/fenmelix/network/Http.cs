/*
 * Sends JSON POST requests and plain downloads through UnityWebRequest, each inside a coroutine
 * started on the injected routine runner, so routineRunner must be set before Post or Download is
 * called. DoPost serializes the payload, adds the session token when there is one, and hands the
 * reply to Parse. Parse turns a network error, an empty body or unparsable JSON into a response
 * from Failure. Post callers therefore get a response object rather than an exception.
 */
using System;
using System.Collections;
using System.Text;
using Common.Log;
using lantalix.strange.common;
using lantalix.strange.model;
using LitJson;
using strange.extensions.injector.api;
using UnityEngine.Networking;

namespace com.fenmelix.network
{
    /// <summary>
    /// Posts requests as JSON to the server named by AppConst.ServerUrl and parses the answers,
    /// inside coroutines of the routine runner.
    /// </summary>
    public class Http
    {
        [Inject]
        public IRoutineRunner routineRunner { get; set; }

        static Http()
        {
            // LitJson reads JSON numbers as int, long or double, so these importers let such
            // values fill fields of other types. For example, 1 read into a bool field gives true,
            // and 3 read into a string field gives "3".
            JsonMapper.RegisterImporter<double, float>(d => (float)d);
            JsonMapper.RegisterImporter<int, float>(i => i);
            JsonMapper.RegisterImporter<int, long>(i => i);
            JsonMapper.RegisterImporter<int, double>(i => i);
            JsonMapper.RegisterImporter<int, string>(i => i.ToString());
            JsonMapper.RegisterImporter<long, string>(l => l.ToString());
            JsonMapper.RegisterImporter<int, bool>(i => i != 0);
            JsonMapper.RegisterExporter<float>((f, w) => w.Write(f));
        }

        public void Post<T>(string path, object data, Action<T> callback) where T : ResponseBase, new()
        {
            routineRunner.StartCoroutine(DoPost(path, data, callback));
        }

        /// <summary>
        /// Fetches a file from the server; the callback gets null when it can't be had.
        /// </summary>
        public void Download(string url, Action<byte[]> callback)
        {
            routineRunner.StartCoroutine(DoDownload(url, callback));
        }

        private IEnumerator DoPost<T>(string path, object data, Action<T> callback) where T : ResponseBase, new()
        {
            // A null payload still sends an empty JSON object, so the server always receives a
            // body.
            string body = data == null ? "{}" : JsonMapper.ToJson(data);
            T response;
            using (UnityWebRequest request = new UnityWebRequest(AppConst.ServerUrl + path, "POST"))
            {
                request.uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(body));
                request.downloadHandler = new DownloadHandlerBuffer();
                request.SetRequestHeader("Content-Type", "application/json");
                // The token header is added only when UserModel holds a non-empty token.
                if (!string.IsNullOrEmpty(UserModel.Instance.token))
                {
                    request.SetRequestHeader("token", UserModel.Instance.token);
                }
                yield return request.SendWebRequest();

                // Parsing happens inside the using block because the request and its download
                // buffer are disposed when the block ends.
                response = Parse<T>(path, request);
            }
            // The callback runs after the request is disposed, and it may be null when the caller
            // wants no answer.
            if (callback != null)
            {
                callback(response);
            }
        }

        private T Parse<T>(string path, UnityWebRequest request) where T : ResponseBase, new()
        {
            string text = request.downloadHandler.text;
            // Only network errors and empty bodies fail here. An HTTP error status that carries a
            // body still goes to the JSON parser, so the server's own code and message reach the
            // caller.
            if (request.isNetworkError || string.IsNullOrEmpty(text))
            {
                return Failure<T>(path, request.error);
            }
            try
            {
                return JsonMapper.ToObject<T>(text);
            }
            catch (Exception e)
            {
                return Failure<T>(path, e.Message);
            }
        }

        /// <summary>
        /// Logs the path and error, then returns a fresh T marked with the network-error code.
        /// Callbacks can test it the same way as a real server answer.
        /// </summary>
        private T Failure<T>(string path, string error) where T : ResponseBase, new()
        {
            Log.Error("network error: " + path + " " + error);
            T response = new T();
            response.code = ResponseBase.NetworkError;
            response.msg = "network error: " + error;
            return response;
        }

        private IEnumerator DoDownload(string url, Action<byte[]> callback)
        {
            // Stays null on any network or HTTP error, so the callback gets null and never a
            // partial body. Unlike in Post, the callback here is called without a null check.
            byte[] bytes = null;
            using (UnityWebRequest request = UnityWebRequest.Get(url))
            {
                yield return request.SendWebRequest();
                if (request.isNetworkError || request.isHttpError)
                {
                    Log.Error("download failed: " + url + " " + request.error);
                }
                else
                {
                    bytes = request.downloadHandler.data;
                }
            }
            callback(bytes);
        }
    }
}
