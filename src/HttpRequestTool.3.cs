using System;
using System.Collections;
using System.Text;
using HttpSupport;
using UnityEngine;
using UnityEngine.Networking;

namespace HttpRequests
{
    public sealed partial class HttpRequestTool : MonoBehaviour
    {
        private IEnumerator RequestRoutine(RequestOptions options)
        {
            int retryCount = 0;
            bool succeeded = false;
            byte[] responseBytes = null;
            // Runs at most MaxRetries + 1 attempts, so a MaxRetries of 0 still sends one request.
            while (retryCount <= options.MaxRetries && !options.Cancellation.IsCancellationRequested)
            {
                using (UnityWebRequest request = CreateConfiguredRequest(options))
                {
                    string requestKey = options.Key;
                    lock (activeWebRequests)
                    {
                        // Overwrites any earlier entry under the same key, so only the latest
                        // attempt is tracked.
                        activeWebRequests[requestKey] = request;
                    }

                    float startTime = Time.realtimeSinceStartup;
                    bool timedOut = false;

                    UnityWebRequestAsyncOperation operation = request.SendWebRequest();
                    while (!operation.isDone)
                    {
                        // Uses unscaled real time so the timeout still advances while game time is
                        // paused or scaled.
                        if (Time.realtimeSinceStartup - startTime > options.TimeoutSeconds)
                        {
                            timedOut = true;
                            request.Abort();
                            break;
                        }

                        yield return null;
                    }

                    lock (activeWebRequests)
                    {
                        // Removed before the cancellation check so a cancelled attempt is not left
                        // registered.
                        activeWebRequests.Remove(requestKey);
                    }

                    if (options.Cancellation.IsCancellationRequested)
                    {
                        // Cancellation exits without invoking callbacks or releasing the slot.
                        yield break;
                    }

                    if (timedOut)
                    {
                        // Pre-increment counts this timeout, so the last allowed attempt ends the
                        // loop rather than waiting again.
                        if (++retryCount > options.MaxRetries) break;

                        // The wait grows linearly with the attempt count; the second timeout waits
                        // twice as long as the first.
                        yield return new WaitForSeconds(7266f * retryCount);
                        continue;
                    }

                    SdkLog.LogLongTextG(string.Format(EventKeys.RequestResultFormat(), request.result.ToString(), request.responseCode));
                    if (request.result == UnityWebRequest.Result.Success)
                    {
                        responseBytes = request.downloadHandler?.data;
                        succeeded = true;
                        break;
                    }

                    // A code at or above this threshold ends the loop as a failure but keeps the
                    // body; lower codes retry at once.
                    if (request.responseCode >= 51)
                    {
                        responseBytes = request.downloadHandler?.data;
                        break;
                    }

                    ++retryCount;
                }
            }

            try
            {
                SdkLog.LogLongTextG(string.Format(EventKeys.RequestCompletedFormat(), succeeded, responseBytes));
                options.OnBytesComplete?.Invoke(succeeded, responseBytes);
                if (options.OnTextComplete != null)
                {
                    // Null bytes become an empty string so the text callback never receives null.
                    string text = responseBytes != null ? Encoding.UTF8.GetString(responseBytes) : string.Empty;
                    options.OnTextComplete(succeeded, text);
                }
            }
            catch (Exception exception)
            {
                SdkLog.WarnTextA(string.Format(EventKeys.RequestErrorFormat(), exception));
            }

            // Reached after callbacks run, even when a callback throws.
            ReleaseSlotSecond();
        }
    }
}
