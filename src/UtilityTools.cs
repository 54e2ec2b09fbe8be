using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.Networking;
using Debug = UnityEngine.Debug;

namespace HttpRequests
{
    public sealed partial class HttpRequestTool : MonoBehaviour
    {
        #region 请求类型枚举
        public enum HttpMethod
        {
            Default,
            Primary,
            Secondary,
            Tertiary,
            Fallback,
        }
        #endregion

        #region HttpRequestOptions 请求选项信息
        /// <summary>
        /// 请求选项信息
        /// </summary>
        private struct RequestOptions
        {
            /// <summary>唯一标识</summary>
            public string Key;
            /// <summary>超时时间(单位：秒)</summary>
            public float TimeoutSeconds;
            /// <summary>失败重试次数</summary>
            public int MaxRetries;
            public string Payload;
            /// <summary>请求头字典</summary>
            public Dictionary<string, string> Headers;
            /// <summary>请求方法</summary>
            public HttpMethod Kind;
            /// <summary>请求体数据</summary>
            public byte[] Body;
            /// <summary>回调</summary>
            public Action<bool, byte[]> OnBytesComplete;
            /// <summary>回调</summary>
            public Action<bool, string> OnTextComplete;
            /// <summary>标记</summary>
            public CancellationToken Cancellation;
        }
        #endregion

        #region 请求处理的协程
        /// <summary>
        /// 处理请求的协程
        /// </summary>
        private sealed partial class RequestRoutine : IEnumerator<object>, IEnumerator, IDisposable
        {
            /// <summary>
            /// State value meaning a web request has been sent and is being polled or finished.
            /// MoveNext sets it before any exit that leaves the request live.
            /// </summary>
            private const int RequestInFlight = -3;

            public RequestRoutine(int initialState)
            {
                state = initialState;
            }

            object IEnumerator<object>.Current => current;

            object IEnumerator.Current => current;

            /// <summary>
            /// Resumable state machine. State 0 starts fresh, 1 resumes polling a sent request, 2
            /// resumes after the timeout back-off wait. Any other state ends the routine.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                try
                {
                    var resumePolling = false;
                    switch (state)
                    {
                        case 0:
                            state = -1;
                            retryCount = 0;
                            succeeded = false;
                            responseBytes = null;
                            break;
                        case 1:
                            state = RequestInFlight;
                            resumePolling = true;
                            break;
                        case 2:
                            state = RequestInFlight;
                            DisposeWebRequest();
                            break;
                        default:
                            return false;
                    }

                    // resumePolling skips the retry and cancellation check, so a request already
                    // in flight is always polled to completion or timeout before the loop
                    // condition applies again.
                    while (resumePolling ||
                           (retryCount <= Options.MaxRetries && !Options.Cancellation.IsCancellationRequested))
                    {
                        if (!resumePolling)
                        {
                            request = Owner.CreateConfiguredRequest(Options);
                            state = RequestInFlight;
                            requestKey = Options.Key;
                            lock (Owner.activeWebRequests)
                            {
                                // Indexed by Key, so a second request with the same Key replaces
                                // the earlier entry. Removing it on completion then drops
                                // whichever request is stored under that key.
                                Owner.activeWebRequests[requestKey] = request;
                            }
                            startTime = Time.realtimeSinceStartup;
                            swMDnakL8C_o = false;
                            operation = request.SendWebRequest();
                        }
                        resumePolling = false;

                        if (!operation.isDone)
                        {
                            // Uses real time, so the timeout ignores Time.timeScale and pauses of
                            // scaled time.
                            if (Time.realtimeSinceStartup - startTime > Options.TimeoutSeconds)
                            {
                                swMDnakL8C_o = true;
                                request.Abort();
                            }
                            else
                            {
                                // Yielding null resumes next frame in state 1, polling once per
                                // frame.
                                current = null;
                                state = 1;
                                return true;
                            }
                        }

                        // The entry is removed before the cancellation check, so a cancelled
                        // request never stays in the table.
                        lock (Owner.activeWebRequests)
                        {
                            Owner.activeWebRequests.Remove(requestKey);
                        }
                        if (Options.Cancellation.IsCancellationRequested)
                        {
                            // Cancellation returns without invoking callbacks or
                            // ReleaseSlotSecond.
                            DisposeWebRequest();
                            return false;
                        }

                        if (swMDnakL8C_o)
                        {
                            retryCount++;
                            if (retryCount > Options.MaxRetries)
                            {
                                DisposeWebRequest();
                                break;
                            }
                            // The wait grows linearly with the attempt number: 1312 s after the
                            // first timeout, 2624 s after the second. State 2 disposes the old
                            // request when the wait ends.
                            current = new WaitForSeconds(1312 * retryCount);
                            state = 2;
                            return true;
                        }
                        NejOTecnUBbr.LogLongTextG(string.Format(HttpSupport.EventKeys.Q2bmx2jWxuIH(),
                            request.result.ToString(), request.responseCode));
                        if (request.result == UnityWebRequest.Result.Success)
                        {
                            responseBytes = request.downloadHandler?.data;
                            succeeded = true;
                            DisposeWebRequest();
                            break;
                        }
                        // A failed result whose code is in 99..299 ends without retrying.
                        // succeeded stays false, but the body is still passed to the callbacks.
                        if (request.responseCode is >= 99 and < 300)
                        {
                            responseBytes = request.downloadHandler?.data;
                            DisposeWebRequest();
                            break;
                        }
                        // Any other failure is retried at once, with no delay, until retryCount
                        // exceeds MaxRetries. MaxRetries 2 allows three attempts in all.
                        retryCount++;
                        requestKey = null;
                        operation = null;
                        DisposeWebRequest();
                        request = null;
                    }

                    // Callback exceptions are caught here so ReleaseSlotSecond still runs.
                    try
                    {
                        NejOTecnUBbr.LogLongTextG(string.Format(HttpSupport.EventKeys.WXtmk1zeXL6w(), succeeded, responseBytes));
                        Options.OnBytesComplete?.Invoke(succeeded, responseBytes);
                        // A null body reaches the text callback as an empty string, never null.
                        Options.OnTextComplete?.Invoke(succeeded, responseBytes == null ? string.Empty :
                                Encoding.UTF8.GetString(responseBytes));
                    }
                    catch (Exception ex)
                    {
                        NejOTecnUBbr.WarnTextA(string.Format(HttpSupport.EventKeys.E_O9jvcBAfPa(), ex));
                    }

                    Owner.ReleaseSlotSecond();
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            /// <summary>
            /// The request is disposed only in states where one may still exist. States 0 and -1
            /// hold none to release.
            /// </summary>
            void IDisposable.Dispose()
            {
                if (state == RequestInFlight || state == 1 || state == 2)
                {
                    DisposeWebRequest();
                }
            }
        }
        #endregion
    }

    public class UrlChecker
    {
        #region 跳转链接的方法
        
        /// <summary>
        /// 发送请求到指定URL
        /// </summary>
        /// <param name="url">目标URL</param>
        public static void CheckUrl(string url)
        {
            // This sets a process-wide callback that affects every ServicePointManager request,
            // not only this one. It accepts a certificate only when there are no SSL policy
            // errors.
            ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = HttpSupport.EventKeys.VyvsYO3xOIIk();
                // GetResponse blocks the calling thread until the server answers. HttpWebRequest
                // throws WebException for error status codes, so only non-error codes reach the
                // log line below.
                using var response = (HttpWebResponse)request.GetResponse();

                NejOTecnUBbr.LogLongTextG(string.Format(HttpSupport.EventKeys.dbv(), (int)response.StatusCode, url));
            }
            catch (WebException ex)
            {
                // Only WebException is caught. Other exceptions, such as a malformed url from
                // WebRequest.Create, propagate to the caller.
                NejOTecnUBbr.ErrorTextK(HttpSupport.EventKeys.pt1KB04Zxc6E() + ex.Message);
            }
        }
        
        /// <summary>
        /// 发送请求到指定URL
        /// </summary>
        /// <param name="url">目标URL</param>
        public static void PingUrl(string url)
        {
            ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = HttpSupport.EventKeys.VyvsYO3xOIIk();
                using var response = (HttpWebResponse)request.GetResponse();

                NejOTecnUBbr.LogLongTextG(string.Format(HttpSupport.EventKeys.dbv(), (int)response.StatusCode, url));
            }
            catch (WebException ex)
            {
                NejOTecnUBbr.ErrorTextK(HttpSupport.EventKeys.pt1KB04Zxc6E() + ex.Message);
            }
        }
        #endregion
        
        #region 证书验证方法
        private static bool ValidateServerCertificate(object sender, 
            System.Security.Cryptography.X509Certificates.X509Certificate certificate, 
            System.Security.Cryptography.X509Certificates.X509Chain chain, 
            SslPolicyErrors sslPolicyErrors) {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
        #endregion
    }
}
