using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.Networking;

namespace HttpRequests
{
    /// <summary>
    /// UnityWebrequest网络请求全局类，通过创建一个MonoBehaviour对象来启动全局携程，
    /// 提供HTTP，HTTPS网络请求功能，支持GET、POST、PUT、DELETE网络请求功能
    /// </summary>
    [DefaultExecutionOrder(-1000)]
    public sealed partial class HttpRequestTool : MonoBehaviour
    {
        // 并发请求配置
        [Header("请求配置")]
        [Tooltip("最大并发请求数")]
        public int MaxConcurrentRequests = 6;
        /// <summary>
        /// This is in seconds and is used when a caller passes no timeout. Fractions are truncated
        /// when applied.
        /// </summary>
        [Tooltip("默认请求超时时间(秒)")]
        public float DefaultTimeout = 8f;
        /// <summary>
        /// This is the number of extra attempts after the first one, so 0 means a single try.
        /// </summary>
        [Tooltip("自动重试次数")]
        public int MaxRetryCount = 2;
        
        //单例对象
        private static volatile HttpRequestTool instance;
        //线程锁
        private static readonly object instanceLock = new object();
        /// <summary>
        /// This is set on quit and never reset by the code shown.
        /// </summary>
        private static bool isQuitting = false;
        //并发计数器
        private int activeRequestCount;
        //请求队列最大容量，减少扩容
        private readonly Queue<RequestOptions> pendingRequests = new Queue<RequestOptions>(16);
        //保存网络请求对象
        private readonly Dictionary<string, UnityWebRequest> activeWebRequests = new Dictionary<string, UnityWebRequest>();

        // 组合请求类型
        public enum HttpMethod : byte
        {
            Default,
            Post,
            Put, //PUT方法
            Delete,
            DeleteWithBody,
            Patch
        }

        // 请求数据封装
        // 轻量级封装（结构体替代类减少GC）
        private struct RequestOptions
        {
            public string Key; // RequestId
            public string Url; // Url
            public HttpMethod Method; // Method
            public byte[] Body; // RequestData
            public Action<bool, byte[]> OnBytesComplete; // Callback (byte)
            public Action<bool, string> OnTextComplete; // CallbackStr
            public float TimeoutSeconds; // TimeOut
            public int MaxRetries; // RetryCount
            public Dictionary<string, string> Headers; // Headers
            public CancellationToken Cancellation; // CancellationToken
        }

        //创建单列对象
        public static HttpRequestTool GetOrCreateInstance()
        {
            // After the application starts quitting this returns null rather than creating a new
            // object, so callers must handle null.
            if (isQuitting) return null;
            if (instance == null)
            {
                // The second null check inside the lock stops two threads that both saw null from
                // creating two objects.
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        GameObject go = new GameObject("HttpRequestTool");
                        go.hideFlags = HideFlags.HideInHierarchy | HideFlags.HideInInspector | HideFlags.NotEditable | HideFlags.DontSaveInBuild | HideFlags.DontUnloadUnusedAsset;
                        instance = go.AddComponent<HttpRequestTool>();
                        // The object survives scene loads, so a single instance serves the whole
                        // session.
                        DontDestroyOnLoad(go);
                    }
                }
            }
            return instance;
        }

        public static HttpRequestTool GetSharedInstance()
        {
            if (isQuitting) return null;
            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        GameObject go = new GameObject("HttpRequestTool");
                        go.hideFlags = HideFlags.HideInInspector | HideFlags.NotEditable | (HideFlags)64;
                        instance = go.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(go);
                    }
                }
            }
            return instance;
        }

        public static HttpRequestTool AcquireInstance()
        {
            if (isQuitting) return null;
            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        GameObject go = new GameObject("HttpRequestTool");
                        go.hideFlags = HideFlags.HideInHierarchy | HideFlags.DontUnloadUnusedAsset;
                        instance = go.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(go);
                    }
                }
            }
            return instance;
        }

        public static HttpRequestTool FindOrSpawnInstance()
        {
            if (isQuitting) return null;
            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        GameObject go = new GameObject("HttpRequestTool");
                        go.hideFlags = ~((HideFlags)64 | HideFlags.NotEditable | HideFlags.HideInHierarchy);
                        instance = go.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(go);
                    }
                }
            }
            return instance;
        }

        public static HttpRequestTool ResolveInstance()
        {
            if (isQuitting) return null;
            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        GameObject go = new GameObject("HttpRequestTool");
                        go.hideFlags = ~(HideFlags)64;
                        instance = go.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(go);
                    }
                }
            }
            return instance;
        }
        
        // 构建请求对象
        private UnityWebRequest CreateConfiguredRequest(RequestOptions options)
        {

            UnityWebRequest request;
            switch (options.Method)
            {
                case HttpMethod.Post:
                    request = new UnityWebRequest(options.Url, "POST");
                    request.uploadHandler = new UploadHandlerRaw(options.Body);
                    break;
                case HttpMethod.Put:
                    request = new UnityWebRequest(options.Url, "PUT");
                    request.uploadHandler = new UploadHandlerRaw(options.Body);
                    break;
                case HttpMethod.DeleteWithBody:
                    request = new UnityWebRequest(options.Url, "DELETE");
                    request.uploadHandler = new UploadHandlerRaw(options.Body);
                    break;
                case HttpMethod.Delete:
                    // Delete sends a DELETE with no request body. DeleteWithBody is the variant
                    // that uploads Body.
                    request = UnityWebRequest.Delete(options.Url);
                    break;
                default:
                    // Any value without a case of its own, including Default, is sent as GET.
                    request = UnityWebRequest.Get(options.Url);
                    break;
            }
            // Each request gets a fresh buffer handler so the response body can be read after
            // success, including for PUT and DELETE.
            request.downloadHandler = new DownloadHandlerBuffer();
            // The timeout is truncated to whole seconds, so 8.9 becomes 8. Any value below 1
            // becomes 0, which UnityWebRequest treats as having no timeout.
            request.timeout = (int)options.TimeoutSeconds;
            request.disposeDownloadHandlerOnDispose = true; // 显式释放资源
            request.disposeUploadHandlerOnDispose = true;
            // 添加自定义请求头
            if (options.Headers != null)
            {
                // The headers are applied after the method and handlers are set, and a later
                // SetRequestHeader for the same name replaces the earlier one.
                foreach (var header in options.Headers)
                {
                    request.SetRequestHeader(header.Key, header.Value);
                }
            }
            return request;
        }
        // 请求接口方法
        public string SendTextRequest2(string url, HttpMethod method = HttpMethod.Default, string text = null,
            Action<bool, string> onComplete = null, float? timeout = null, Dictionary<string, string> headers = null)
        {
            // Null text means the request is sent with no body bytes. An empty string gives an
            // empty byte array.
            byte[] bytes = text != null ? Encoding.UTF8.GetBytes(text) : null;
            return SendRequest2(url, method, bytes, null, onComplete, timeout, headers);
        }
        //组合网络请求接口方法
        public string SendTextWithCallback(string url, HttpMethod method = HttpMethod.Default, string text = null,
            Action<bool, string> onComplete = null, float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] bytes = text != null ? Encoding.UTF8.GetBytes(text) : null;
            return SendRequest2(url, method, bytes, null, onComplete, timeout, headers);
        }
        public string SendTextPayload2(string url, HttpMethod method = HttpMethod.Default, string text = null,
            Action<bool, string> onComplete = null, float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] bytes = text != null ? Encoding.UTF8.GetBytes(text) : null;
            return SendRequest2(url, method, bytes, null, onComplete, timeout, headers);
        }

        //组合网络请求接口方法
        public string SendRequest2(string url, HttpMethod method = HttpMethod.Default, byte[] body = null, Action<bool, byte[]> onBytesComplete = null, Action<bool, string> onTextComplete = null, float? timeout = null, Dictionary<string, string> headers = null)
        {
            string requestId;
            RequestOptions options;
            // 生成请求id
            // The "N" format produces 32 hex digits with no hyphens. This is the id returned to
            // callers for later cancellation.
            requestId = Guid.NewGuid().ToString("N");
            options = new RequestOptions
            {
                Key = requestId,
                Url = url.Replace("Http", "Https"),
                Method = method,
                Body = body,
                OnBytesComplete = onBytesComplete,
                OnTextComplete = onTextComplete,
                TimeoutSeconds = timeout ?? DefaultTimeout,
                MaxRetries = MaxRetryCount,
                Headers = headers,
                Cancellation = CancellationToken.None
            };

            lock (pendingRequests) // 使用请求队列锁
            {
                // The count check and the increment happen under one lock so that no two callers
                // can both take the last free slot.
                if (activeRequestCount < MaxConcurrentRequests) // 并发计数器
                {
                    activeRequestCount++;
                    // The coroutine runs on this component, so it stops if the GameObject is
                    // destroyed.
                    StartCoroutine(RunRequestCoroutine(options));
                }
                else
                {
                    // Once MaxConcurrentRequests are running, requests wait here in FIFO order and
                    // start only when a running one finishes.
                    pendingRequests.Enqueue(options);
                }
            }
            return requestId;
        }

        // 核心请求协程
        private IEnumerator RunRequestCoroutine(RequestOptions options)
        {
            int attempt = 0;
            // The loop makes MaxRetries + 1 attempts in all. With the default of 2, that is up to
            // 3 sends with a 1 second wait between failures.
            while (attempt <= options.MaxRetries && !options.Cancellation.IsCancellationRequested)
            {
                UnityWebRequest request = CreateConfiguredRequest(options);
                // The entry for this id is replaced on every attempt, so an abort by id reaches
                // the request currently in flight rather than an earlier one.
                lock (activeWebRequests) activeWebRequests[options.Key] = request;

                yield return request.SendWebRequest();

                // An abort by id removes the id: the aborted request is neither reported nor sent
                // again, and the clean-up below still frees its slot.
                lock (activeWebRequests) if (!activeWebRequests.ContainsKey(options.Key)) break;

                bool success = request.result == UnityWebRequest.Result.Success;
                if (success)
                {
                    var data = request.downloadHandler.data;
                    options.OnBytesComplete?.Invoke(true, data);

                    // The text callback gets the response body decoded as UTF-8. The bytes
                    // callback gets the same body undecoded.
                    options.OnTextComplete?.Invoke(true, Encoding.UTF8.GetString(data));
                    break;
                }

                attempt++;
                if (attempt <= options.MaxRetries)
                {
                    // The wait happens only when another attempt follows, so there is no delay
                    // after the last failure.
                    yield return new WaitForSeconds(1f);
                }
                else
                {
                    // On final failure the bytes callback receives null. The text callback
                    // receives the last attempt's error message instead of a body.
                    options.OnBytesComplete?.Invoke(false, null);
                    options.OnTextComplete?.Invoke(false, request.error);
                }
            }

            // This runs after success, final failure and abort, so the id never stays mapped once
            // the coroutine ends.
            lock (activeWebRequests)
            {
                activeWebRequests.Remove(options.Key);
            };
            lock (pendingRequests) // 使用请求队列锁
            {
                // Handing the freed slot straight to the next queued request keeps
                // activeRequestCount equal to the number of running coroutines. For example, with
                // 6 running and 3 queued, finishing one leaves 6 running and 2 queued.
                activeRequestCount--; // 并发计数器
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }

        /// <summary>
        ///根据请求Id取消对应请求
        /// </summary>
        public void AbortRequestById(string requestId)
        {
            // Only requests currently running are found here. A request that is still queued has
            // no entry and is left as it is.
            lock (activeWebRequests)
            {
                if (activeWebRequests.TryGetValue(requestId, out var request))
                {
                    request.Abort();
                    activeWebRequests.Remove(requestId);
                }
            }
        }
        public void CancelRequestById(string requestId)
        {
            lock (activeWebRequests)
            {
                if (activeWebRequests.TryGetValue(requestId, out var request))
                {
                    request.Abort();
                    activeWebRequests.Remove(requestId);
                }
            }
        }
        public void CancelRequest2(string requestId)
        {
            lock (activeWebRequests)
            {
                if (activeWebRequests.TryGetValue(requestId, out var request))
                {
                    request.Abort();
                    activeWebRequests.Remove(requestId);
                }
            }
        }
        //停止发送所有请求
        public void ClearQueue2()
        {
            // This drops queued requests without calling their callbacks. Requests already running
            // keep going.
            lock (pendingRequests) // 使用请求队列锁
                pendingRequests.Clear(); // 清空请求队列
        }
        public void ClearPendingRequests()
        {
            lock (pendingRequests) // 使用请求队列锁
                pendingRequests.Clear(); // 清空请求队列
        }
        public void ClearRequestQueue()
        {
            lock (pendingRequests) // 使用请求队列锁
                pendingRequests.Clear(); // 清空请求队列
        }
        //根据请求id停止对应的网络请求
        public void AbortRequest2(string requestId)
        {
            lock (activeWebRequests)
            {
                if (activeWebRequests.TryGetValue(requestId, out var request))
                {
                    request.Abort();
                    activeWebRequests.Remove(requestId);
                }
            }
        }

        /// <summary>
        /// Once this is set, every instance getter returns null for the rest of the session.
        /// </summary>
        private void OnApplicationQuit() => isQuitting = true;
    }
}
