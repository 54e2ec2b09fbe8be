using System;
using System.Text;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Networking;
using Random = UnityEngine.Random;

namespace HttpRequests
{
    public sealed partial class HttpRequestTool : MonoBehaviour
    {
        private void MarkShutdown()
        {
            isQuitting = true;
        }

        public void ClearQueue()
        {
            lock (pendingRequests)
            {
                pendingRequests.Clear();
            }
        }

        private IEnumerator CreateRequestRoutine(RequestOptions job)
        {
            return new RequestRoutine(0) {Owner = this, Options = job};
        }

        public string SendTextRequest(string url, HttpMethod method = HttpMethod.Default, string content = null, Action<bool, string> callback = null,
            float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] body = content != null ? Encoding.UTF8.GetBytes(content) : null;
            return SendRequest2(url, method, body, null, callback, timeout, headers);
        }

        private void ReleaseSlot()
        {
            lock (pendingRequests)
            {
                activeRequestCount--;
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }

        private void ReleaseSlotAlt()
        {
            lock (pendingRequests)
            {
                activeRequestCount--;
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }

        public static HttpRequestTool EnsureInstance()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectName());
                        gO.hideFlags = ~(HideFlags.HideInHierarchy | HideFlags.HideInInspector | HideFlags.NotEditable);
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        public static HttpRequestTool Instance
        {
            get
            {
                if (isQuitting)
                {
                    return null;
                }

                if (instance == null)
                {
                    lock (instanceLock)
                    {
                        if (instance == null)
                        {
                            var gO = new GameObject(HttpSupport.EventKeys.HostObjectNameAlt());
                            gO.hideFlags = HideFlags.HideAndDontSave;
                            instance = gO.AddComponent<HttpRequestTool>();
                            DontDestroyOnLoad(gO);
                        }
                    }
                }

                return instance;
            }
        }

        public void ClearQueueThird()
        {
            lock (pendingRequests)
            {
                pendingRequests.Clear();
            }
        }

        private UnityWebRequest BuildWebRequest(RequestOptions job)
        {
            UnityWebRequest www;
            switch (job.Method)
            {
                case HttpMethod.Post:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.PostVerb());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Put:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.SecondaryVerb());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Patch:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.PatchVerb());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Delete:
                    www = UnityWebRequest.Delete(job.Url);
                    break;
                default:
                    www = UnityWebRequest.Get(job.Url);
                    break;
            }

            www.downloadHandler = new DownloadHandlerBuffer();
            www.timeout = (Int32) job.TimeoutSeconds;
            www.disposeDownloadHandlerOnDispose = true;
            www.disposeUploadHandlerOnDispose = true;
            if (job.Headers != null)
            {
                foreach (var header in job.Headers)
                {
                    www.SetRequestHeader(header.Key, header.Value);
                }
            }

            return www;
        }

        public string SendTextRequestAlt(string url, HttpMethod method = HttpMethod.Default, string content = null, Action<bool, string> callback = null,
            float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] body = content != null ? Encoding.UTF8.GetBytes(content) : null;
            return SendRequest2(url, method, body, null, callback, timeout, headers);
        }

        public static HttpRequestTool EnsureInstanceAlt()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectNameSecond());
                        gO.hideFlags = ~(HideFlags.NotEditable | (HideFlags) 64);
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        private void ReleaseSlotSecond()
        {
            lock (pendingRequests)
            {
                activeRequestCount--;
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }

        private UnityWebRequest BuildWebRequestAlt(RequestOptions job)
        {
            UnityWebRequest www;
            switch (job.Method)
            {
                case HttpMethod.Post:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.PostVerbAlt());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Put:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.SecondaryVerbAlt());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Patch:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.PatchVerbAlt());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Delete:
                    www = UnityWebRequest.Delete(job.Url);
                    break;
                default:
                    www = UnityWebRequest.Get(job.Url);
                    break;
            }

            www.downloadHandler = new DownloadHandlerBuffer();
            www.timeout = (Int32) job.TimeoutSeconds;
            www.disposeDownloadHandlerOnDispose = true;
            www.disposeUploadHandlerOnDispose = true;
            if (job.Headers != null)
            {
                foreach (var header in job.Headers)
                {
                    www.SetRequestHeader(header.Key, header.Value);
                }
            }

            return www;
        }

        public static HttpRequestTool EnsureInstanceSecond()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectName());
                        gO.hideFlags = HideFlags.DontSaveInEditor;
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        public void AbortRequest(string id)
        {
            lock (activeWebRequests)
            {
                UnityWebRequest www;
                if (activeWebRequests.TryGetValue(id, out www))
                {
                    www.Abort();
                    activeWebRequests.Remove(id);
                }
            }
        }

        private void ReleaseSlotThird()
        {
            lock (pendingRequests)
            {
                activeRequestCount--;
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }

        private IEnumerator CreateRequestRoutineFourth(RequestOptions job)
        {
            return new RequestRoutine(0) {Owner = this, Options = job};
        }

        public string SendTextRequestBis(string url, HttpMethod method = HttpMethod.Default, string content = null, Action<bool, string> callback = null,
            float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] body = content != null ? Encoding.UTF8.GetBytes(content) : null;
            return SendRequest2(url, method, body, null, callback, timeout, headers);
        }

        public static HttpRequestTool EnsureInstanceThird()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectNameAlt());
                        gO.hideFlags = ~(HideFlags) 64;
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        private void MarkShutdownAlt()
        {
            isQuitting = true;
        }

        public string SendTextRequestThird(string url, HttpMethod method = HttpMethod.Default, string content = null, Action<bool, string> callback = null,
            float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] body = content != null ? Encoding.UTF8.GetBytes(content) : null;
            return SendRequest2(url, method, body, null, callback, timeout, headers);
        }

        public static HttpRequestTool EnsureInstanceFourth()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectNameThird());
                        gO.hideFlags = (HideFlags) 64 | HideFlags.NotEditable | HideFlags.DontSaveInEditor | HideFlags.HideInInspector;
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        public string SendTextRequestFourth(string url, HttpMethod method = HttpMethod.Default, string content = null, Action<bool, string> callback = null,
            float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] body = content != null ? Encoding.UTF8.GetBytes(content) : null;
            return SendRequest2(url, method, body, null, callback, timeout, headers);
        }

        private UnityWebRequest BuildWebRequestSecond(RequestOptions job)
        {
            UnityWebRequest www;
            switch (job.Method)
            {
                case HttpMethod.Post:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.PostVerbSecond());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Put:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.SecondaryVerbSecond());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Patch:
                    www = new UnityWebRequest(job.Url, HttpSupport.EventKeys.PatchVerbSecond());
                    www.uploadHandler = new UploadHandlerRaw(job.Body);
                    break;
                case HttpMethod.Delete:
                    www = UnityWebRequest.Delete(job.Url);
                    break;
                default:
                    www = UnityWebRequest.Get(job.Url);
                    break;
            }

            www.downloadHandler = new DownloadHandlerBuffer();
            www.timeout = (Int32) job.TimeoutSeconds;
            www.disposeDownloadHandlerOnDispose = true;
            www.disposeUploadHandlerOnDispose = true;
            if (job.Headers != null)
            {
                foreach (var header in job.Headers)
                {
                    www.SetRequestHeader(header.Key, header.Value);
                }
            }

            return www;
        }

        public static HttpRequestTool EnsureInstanceFifth()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectNameThird());
                        gO.hideFlags = HideFlags.DontUnloadUnusedAsset | HideFlags.DontSaveInBuild | HideFlags.HideInHierarchy;
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        public string SendTextRequestFifth(string url, HttpMethod method = HttpMethod.Default, string content = null, Action<bool, string> callback = null,
            float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] body = content != null ? Encoding.UTF8.GetBytes(content) : null;
            return SendRequest2(url, method, body, null, callback, timeout, headers);
        }

        public static HttpRequestTool EnsureInstanceSixth()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectNameThird());
                        gO.hideFlags = ~((HideFlags) 64 | HideFlags.DontSaveInBuild | HideFlags.DontSaveInEditor | HideFlags.HideInHierarchy);
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        private IEnumerator CreateRequestRoutineSecond(RequestOptions job)
        {
            return new RequestRoutine(0) {Owner = this, Options = job};
        }

        private void ReleaseSlotFourth()
        {
            lock (pendingRequests)
            {
                activeRequestCount--;
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }

        private void ReleaseSlotFifth()
        {
            lock (pendingRequests)
            {
                activeRequestCount--;
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }

        public static HttpRequestTool EnsureInstanceSeventh()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectName());
                        gO.hideFlags = HideFlags.DontUnloadUnusedAsset | HideFlags.DontSaveInBuild;
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        public void ClearQueueSecond()
        {
            lock (pendingRequests)
            {
                pendingRequests.Clear();
            }
        }

        private void MarkShutdownSecond()
        {
            isQuitting = true;
        }

        private void MarkShutdownThird()
        {
            isQuitting = true;
        }

        public static HttpRequestTool EnsureInstanceEighth()
        {
            if (isQuitting)
            {
                return null;
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        var gO = new GameObject(HttpSupport.EventKeys.HostObjectNameAlt());
                        gO.hideFlags = HideFlags.DontUnloadUnusedAsset | HideFlags.DontSaveInBuild | HideFlags.NotEditable | HideFlags.HideInInspector;
                        instance = gO.AddComponent<HttpRequestTool>();
                        DontDestroyOnLoad(gO);
                    }
                }
            }

            return instance;
        }

        private IEnumerator CreateRequestRoutineThird(RequestOptions job)
        {
            return new RequestRoutine(0) {Owner = this, Options = job};
        }

        public void AbortRequestAlt(string id)
        {
            lock (activeWebRequests)
            {
                UnityWebRequest www;
                if (activeWebRequests.TryGetValue(id, out www))
                {
                    www.Abort();
                    activeWebRequests.Remove(id);
                }
            }
        }

        private void ReleaseSlotSeventh()
        {
            lock (pendingRequests)
            {
                activeRequestCount--;
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }

        public string SendTextRequestSixth(string url, HttpMethod method = HttpMethod.Default, string content = null, Action<bool, string> callback = null,
            float? timeout = null, Dictionary<string, string> headers = null)
        {
            byte[] body = content != null ? Encoding.UTF8.GetBytes(content) : null;
            return SendRequest2(url, method, body, null, callback, timeout, headers);
        }

        private void ReleaseSlotSixth()
        {
            lock (pendingRequests)
            {
                activeRequestCount--;
                if (pendingRequests.Count > 0)
                {
                    activeRequestCount++;
                    StartCoroutine(RunRequestCoroutine(pendingRequests.Dequeue()));
                }
            }
        }
    }
}
