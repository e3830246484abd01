// Stand-in for the Unity engine's UnityWebRequest: real HTTP through HttpClient, finished on the frame loop.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking;

public partial class UnityWebRequest : IDisposable
{
    /// <summary>
    /// Unity also has DataProcessingError, which this stub lacks.
    /// </summary>
    public enum Result
    {
        InProgress,
        Success,
        ConnectionError,
        ProtocolError
    }

    private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
    private static readonly List<Task> inFlight = new List<Task>();
    private readonly Dictionary<string, string> headers = new Dictionary<string, string>();
    private readonly CancellationTokenSource cancel = new CancellationTokenSource();
    private Task<HttpResponseMessage> sending;
    private Task<byte[]> reading;
    private bool finished;

    public UnityWebRequest(string url, string method)
    {
        this.url = url;
        this.method = method;
    }

    public string url { get; set; }

    public string method { get; set; }

    public UploadHandler uploadHandler { get; set; }

    public DownloadHandler downloadHandler { get; set; }

    public long responseCode { get; private set; }

    public string error { get; private set; }

    public Result result { get; private set; }

    /// <summary>
    /// Results are taken in only when isDone is read, directly or by a waiting coroutine, so
    /// responseCode, error and result keep their defaults until then; in Unity they are set once
    /// the request ends.
    /// </summary>
    public bool isDone => Poll();

    public bool isNetworkError => result == Result.ConnectionError;

    public bool isHttpError => result == Result.ProtocolError;

    public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET") { downloadHandler = new DownloadHandlerBuffer() };

    public void SetRequestHeader(string name, string value) => headers[name] = value;

    public UnityWebRequestAsyncOperation SendWebRequest()
    {
        HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(method), url);
        if (uploadHandler != null)
        {
            message.Content = new ByteArrayContent(uploadHandler.data ?? new byte[0]);
        }
        foreach (KeyValuePair<string, string> h in headers)
        {
            if (!message.Headers.TryAddWithoutValidation(h.Key, h.Value) && message.Content != null)
            {
                message.Content.Headers.Remove(h.Key);
                message.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
            }
        }
        sending = client.SendAsync(message, cancel.Token);
        reading = sending.ContinueWith(t => t.Result.Content.ReadAsByteArrayAsync(cancel.Token), TaskContinuationOptions.OnlyOnRanToCompletion).Unwrap();
        inFlight.Add(reading);
        return new UnityWebRequestAsyncOperation(this);
    }

    // Results are taken in on the main thread, when someone asks.
    private bool Poll()
    {
        if (finished || sending == null || !reading.IsCompleted)
        {
            return finished;
        }
        finished = true;
        if (reading.IsCompletedSuccessfully)
        {
            HttpResponseMessage response = sending.Result;
            responseCode = (long)response.StatusCode;
            downloadHandler?.Receive(reading.Result);
            result = responseCode >= 400 ? Result.ProtocolError : Result.Success;
            error = responseCode >= 400 ? "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase : null;
            response.Dispose();
        }
        else
        {
            Exception e = sending.Exception ?? reading.Exception;
            result = Result.ConnectionError;
            error = e == null ? "Request timeout" : e.GetBaseException().Message;
        }
        return true;
    }

    // Called by the frame loop on the main thread, as everything else here.
    internal static void WaitForInFlight(int milliseconds)
    {
        inFlight.RemoveAll(t => t.IsCompleted);
        if (inFlight.Count > 0)
        {
            Task.WaitAny(inFlight.ToArray(), milliseconds);
        }
    }

    internal static void ForgetInFlight() => inFlight.Clear();

    /// <summary>
    /// Only cancels an unfinished request; Unity's Dispose also disposes the request's handlers by
    /// default.
    /// </summary>
    public void Dispose()
    {
        if (!finished)
        {
            cancel.Cancel();
        }
    }
}

public partial class UnityWebRequestAsyncOperation : AsyncOperation
{
    internal UnityWebRequestAsyncOperation(UnityWebRequest request) => webRequest = request;

    public UnityWebRequest webRequest { get; private set; }

    internal override bool IsComplete() => webRequest.isDone;
}

public abstract partial class UploadHandler
{
    public byte[] data { get; protected set; }
}

public partial class UploadHandlerRaw : UploadHandler
{
    public UploadHandlerRaw(byte[] data) => this.data = data;
}

public abstract partial class DownloadHandler
{
    private byte[] received;

    public byte[] data => received;

    public string text => received == null ? "" : Encoding.UTF8.GetString(received);

    internal void Receive(byte[] bytes) => received = bytes;
}

public partial class DownloadHandlerBuffer : DownloadHandler
{
}
