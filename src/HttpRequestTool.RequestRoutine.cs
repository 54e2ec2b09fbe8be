/*
 * Drives one HTTP request as a coroutine step by step, keeping its progress in the state field
 * between MoveNext calls. Each attempt builds a request through the owner and registers it in the
 * owner's shared activeWebRequests map under the options key. It then polls once per frame until
 * the request finishes or the timeout passes. Timeouts and non-HTTP failures are retried, while
 * success or a status of 400 or more ends the loop. Finally the completion callbacks run and the
 * owner's slot is released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using OPS.Obfuscator.Attribute;
using UnityEngine;
using UnityEngine.Networking;

namespace HttpRequests
{
    public sealed partial class HttpRequestTool : MonoBehaviour
    {
        private sealed partial class RequestRoutine : IEnumerator<object>, IEnumerator, IDisposable
        {
            [NotObfuscatedCauseAttribute("Because of compatibility component: .Net Framework - Compatibility : Is Special.")]
            [NotObfuscatedCauseAttribute("Because of compatibility component: .Net Framework - Compatibility : Is Special.")]
            bool IEnumerator.MoveNext()
            {
                // Stays false only if an exception escapes, so the finally block disposes the
                // routine in that case alone.
                bool handled = false;
                try
                {
                    HttpRequestTool owner = Owner;
                    bool resumeWaiting = false;
                    switch (state)
                    {
                        // A fresh start resets the per-run results so a reused routine does not
                        // report stale bytes.
                        case 0:
                            state = -1;
                            retryCount = 0;
                            succeeded = false;
                            responseBytes = null;
                            break;
                        // Resuming after a one-frame wait keeps the same request and skips
                        // straight to the completion check.
                        case 1:
                            state = RequestInFlight;
                            resumeWaiting = true;
                            break;
                        // Resuming after a retry delay disposes the old request before the loop
                        // builds a new one.
                        case 2:
                            state = RequestInFlight;
                            DisposeWebRequest();
                            break;
                        default:
                            handled = true;
                            return false;
                    }

                    // Because the test is <=, MaxRetries 2 allows up to three attempts. A negative
                    // MaxRetries or cancellation before the start skips the loop and reports
                    // failure with null bytes.
                    while (resumeWaiting || (retryCount <= Options.MaxRetries && !Options.Cancellation.IsCancellationRequested))
                    {
                        if (!resumeWaiting)
                        {
                            request = owner.CreateConfiguredRequest(Options);
                            state = RequestInFlight;
                            requestKey = Options.Key;
                            // The map is locked because the owner may read or cancel entries from
                            // elsewhere.
                            lock (owner.activeWebRequests)
                            {
                                owner.activeWebRequests[requestKey] = request;
                            }
                            startTime = Time.realtimeSinceStartup;
                            timedOut = false;
                            operation = request.SendWebRequest();
                        }
                        resumeWaiting = false;

                        if (!operation.isDone)
                        {
                            // The elapsed time is measured with realtimeSinceStartup, so the
                            // timeout ignores time scaling. While it holds, the routine yields
                            // null to poll again next frame.
                            if (Time.realtimeSinceStartup - startTime <= Options.TimeoutSeconds)
                            {
                                current = null;
                                state = 1;
                                handled = true;
                                return true;
                            }
                            timedOut = true;
                            request.Abort();
                        }

                        // Every path after a finished or aborted request unregisters it before
                        // deciding what to do next.
                        lock (owner.activeWebRequests)
                        {
                            owner.activeWebRequests.Remove(requestKey);
                        }

                        // A cancellation returns at once, before the callbacks and the slot
                        // release below.
                        if (Options.Cancellation.IsCancellationRequested)
                        {
                            DisposeWebRequest();
                            handled = true;
                            return false;
                        }

                        if (timedOut)
                        {
                            retryCount++;
                            if (retryCount > Options.MaxRetries)
                            {
                                DisposeWebRequest();
                                break;
                            }
                            // Backoff grows linearly with the attempt count: the first retry waits
                            // 0.5 s and the second waits 1.0 s.
                            current = new WaitForSeconds(0.5f * retryCount);
                            state = 2;
                            handled = true;
                            return true;
                        }

                        Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.cqf5tSYizckF(), request.result.ToString(), request.responseCode));
                        if (request.result == UnityWebRequest.Result.Success)
                        {
                            responseBytes = request.downloadHandler?.data;
                            succeeded = true;
                            DisposeWebRequest();
                            break;
                        }
                        // A status of 400 or more is final and is not retried. Its body is kept so
                        // callers can read the error response.
                        if (request.responseCode >= 400)
                        {
                            responseBytes = request.downloadHandler?.data;
                            DisposeWebRequest();
                            break;
                        }
                        // Any other failure, such as a connection error with no status, retries at
                        // once without a delay.
                        retryCount++;
                        requestKey = null;
                        operation = null;
                        DisposeWebRequest();
                        request = null;
                    }

                    try
                    {
                        Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.dbs(), succeeded, responseBytes));
                        Options.OnBytesComplete?.Invoke(succeeded, responseBytes);
                        // A null body is passed as an empty string, and any other body is decoded
                        // as UTF-8.
                        Options.OnTextComplete?.Invoke(succeeded, (responseBytes == null) ? string.Empty : Encoding.UTF8.GetString(responseBytes));
                    }
                    catch (Exception ex)
                    {
                        Logs.WarnTextA(string.Format(HttpSupport.EventKeys.oLwrhF40mNEh(), ex));
                    }
                    owner.ReleaseSlotSecond();
                    handled = true;
                    return false;
                }
                finally
                {
                    if (!handled)
                    {
                        ((IDisposable)this).Dispose();
                    }
                }
            }

            [DebuggerHidden]
            private void CleanupOnDispose()
            {
                // Disposal releases the request only in the running or suspended states.
                if (state == -1 || state == 1 || state == 2)
                {
                    DisposeWebRequest();
                }
            }
        }
    }
}
