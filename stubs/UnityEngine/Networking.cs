// Stand-in for UnityEngine.Networking: UnityWebRequest does real HTTP through System.Net.Http off
// the caller's thread and completes on the frame loop, as Unity does. A URL with no scheme is
// resolved against Application.absoluteURL (the UNITY_ABSOLUTE_URL setting).
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }

        internal override bool KeepWaiting => !isDone;
    }

    /// <summary>Declared so that the plug-in's `using Random = UnityEngine.Random;` resolves.</summary>
    public static class Random
    {
    }
}

namespace UnityEngine.Networking
{
    public class UploadHandler : IDisposable
    {
        internal byte[] payload;

        public void Dispose() { }
    }

    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { payload = data; }
    }

    public class DownloadHandler : IDisposable
    {
        public byte[] data { get; internal set; }

        public string text => data == null ? null : System.Text.Encoding.UTF8.GetString(data);

        public void Dispose() { }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
    }

    public sealed class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    public class UnityWebRequest : IDisposable
    {
        public enum Result
        {
            InProgress,
            Success,
            ConnectionError,
            ProtocolError
        }

        private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        private readonly CancellationTokenSource abort = new CancellationTokenSource();

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET") { downloadHandler = new DownloadHandlerBuffer() };

        public static UnityWebRequest Delete(string uri) => new UnityWebRequest(uri, "DELETE");

        public string url { get; set; }

        public string method { get; set; }

        public UploadHandler uploadHandler { get; set; }

        public DownloadHandler downloadHandler { get; set; }

        /// <summary>Seconds; 0 means no timeout.</summary>
        public int timeout { get; set; }

        public bool disposeDownloadHandlerOnDispose { get; set; } = true;

        public bool disposeUploadHandlerOnDispose { get; set; } = true;

        public Result result { get; private set; } = Result.InProgress;

        public string error { get; private set; }

        public long responseCode { get; private set; }

        private readonly Dictionary<string, string> headers = new Dictionary<string, string>();

        public void SetRequestHeader(string name, string value) => headers[name] = value;

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation();
            Task.Run(async () =>
            {
                (Result result, long code, byte[] body, string error) outcome;
                try
                {
                    outcome = await Send();
                }
                catch (Exception ex)
                {
                    outcome = (Result.ConnectionError, 0, null,
                        abort.IsCancellationRequested ? "Request aborted" : ex is OperationCanceledException ? "Request timeout" : "Cannot connect to destination host");
                }

                FrameLoop.Post(() =>
                {
                    (result, responseCode, error) = (outcome.result, outcome.code, outcome.error);
                    if (downloadHandler != null) downloadHandler.data = outcome.body;
                    operation.isDone = true;
                });
            });
            return operation;
        }

        private async Task<(Result, long, byte[], string)> Send()
        {
            using var message = new HttpRequestMessage(new HttpMethod(method), ResolveUrl(url));
            if (uploadHandler?.payload != null) message.Content = new ByteArrayContent(uploadHandler.payload);
            foreach (var header in headers)
            {
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                {
                    message.Content ??= new ByteArrayContent(Array.Empty<byte>());
                    message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }

            using var deadline = CancellationTokenSource.CreateLinkedTokenSource(abort.Token);
            if (timeout > 0) deadline.CancelAfter(TimeSpan.FromSeconds(timeout));
            using HttpResponseMessage response = await client.SendAsync(message, deadline.Token);
            byte[] body = await response.Content.ReadAsByteArrayAsync();
            int code = (int)response.StatusCode;
            return code >= 400
                ? (Result.ProtocolError, code, body, "HTTP/1.1 " + code + " " + response.ReasonPhrase)
                : (Result.Success, code, body, null);
        }

        private static string ResolveUrl(string url) =>
            Uri.TryCreate(url, UriKind.Absolute, out Uri absolute) && absolute.Scheme.StartsWith("http") ? url : new Uri(new Uri(Application.absoluteURL), url).ToString();

        public void Abort() => abort.Cancel();

        public void Dispose()
        {
            if (disposeDownloadHandlerOnDispose) downloadHandler?.Dispose();
            if (disposeUploadHandlerOnDispose) uploadHandler?.Dispose();
            abort.Dispose();
        }
    }
}
