/*
 * Holds a request routine nested in HttpRequestTool and UrlChecker, which sends a blocking
 * HttpWebRequest to a URL and logs either the numeric status code or the WebException message. The
 * routine's Dispose releases its UnityWebRequest only in certain states. Both UrlChecker methods
 * first install a process-wide certificate callback that accepts a server only when no SSL policy
 * error is reported.
 */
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
        #region 请求处理的协程
        /// <summary>
        /// 处理请求的协程
        /// </summary>
        private sealed partial class RequestRoutine : IEnumerator<object>, IEnumerator, IDisposable
        {
            /// <summary>
            /// State value that Dispose treats, like states 1 and 2, as one where the request must
            /// be released.
            /// </summary>
            private const int RequestInFlight = -3;

            public RequestRoutine(int initialState)
            {
                state = initialState;
            }

            object IEnumerator<object>.Current => current;

            object IEnumerator.Current => current;

            public HttpRequestTool Owner;
            public RequestOptions Options;
            private int state;
            private object current;
            private int retryCount;
            private bool succeeded;
            private byte[] responseBytes;
            private UnityWebRequest request;
            private string requestKey;
            private float startTime;
            // Set when the request was aborted for taking longer than its timeout.
            private bool timedOut;
            private UnityWebRequestAsyncOperation operation;

            /// <summary>
            /// Reset is unsupported, so each routine runs once; repeating a request needs a new
            /// instance.
            /// </summary>
            void IEnumerator.Reset() => throw new NotSupportedException();

            private void DisposeWebRequest()
            {
                // Null-conditional because the request may not exist yet.
                request?.Dispose();
            }

            void IDisposable.Dispose()
            {
                // In any other state Dispose leaves the request untouched.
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
            // The callback is static, so this replaces any earlier one for the whole process, not
            // just this request.
            ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = HttpSupport.EventKeys.VyvsYO3xOIIk();
                // GetResponse blocks until the server answers, and error statuses such as 404
                // throw WebException; disposing the response releases the connection.
                using var response = (HttpWebResponse)request.GetResponse();

                // Casting the status gives the numeric code, so a success is logged as 200 with
                // the url.
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.dbv(), (int)response.StatusCode, url));
            }
            catch (WebException ex)
            {
                // Only WebException is caught; a malformed url makes WebRequest.Create throw
                // UriFormatException, which reaches the caller.
                Logs.ErrorTextK(HttpSupport.EventKeys.pt1KB04Zxc6E() + ex.Message);
            }
        }
        
        /// <summary>
        /// 发送请求到指定URL
        /// </summary>
        /// <param name="url">目标URL</param>
        public static void PingUrl(string url)
        {
            // Same steps and logging as CheckUrl.
            ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = HttpSupport.EventKeys.VyvsYO3xOIIk();
                using var response = (HttpWebResponse)request.GetResponse();

                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.dbv(), (int)response.StatusCode, url));
            }
            catch (WebException ex)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.pt1KB04Zxc6E() + ex.Message);
            }
        }
        #endregion
        
        #region 证书验证方法
        private static bool ValidateServerCertificate(object sender, 
            System.Security.Cryptography.X509Certificates.X509Certificate certificate, 
            System.Security.Cryptography.X509Certificates.X509Chain chain, 
            SslPolicyErrors sslPolicyErrors) {
            // Any error, such as a name mismatch or an untrusted chain, rejects the server and
            // appears as a WebException in the callers.
            return sslPolicyErrors == SslPolicyErrors.None;
        }
        #endregion
    }
}
