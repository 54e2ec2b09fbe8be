/*
 * Downloads a URL to a file, and sends simple text GET and POST requests, reporting through
 * handlers and callbacks held by DownloadBase. DownloadMode picks one of two file paths.
 * FromScratch queues an asynchronous request whose OnResponse callback rewrites the whole file.
 * Resume runs ResumeDownload on its own thread: it measures the existing file, reads the total
 * size from a first response, then requests only the missing range. Both paths share the request,
 * response, stream and thread fields and end in CleanUp, whose steps every stop and release method
 * repeats. The text methods block the caller until a response or failure, then report success as a
 * non-empty body.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using OPS.Obfuscator.Attribute;
using UnityEngine;

namespace HttpRequests
{
	[NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
	[NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
	public class ResumableDownloader : DownloadBase
	{
		/// <summary>
		/// Web request of whichever download path is running. Starting a second download while one
		/// runs overwrites this and the other handle fields, so they track one transfer at a time.
		/// </summary>
		private HttpWebRequest request;

		/// <summary>
		/// Response of the current transfer. ResumeDownload replaces it when it moves from the size
		/// response to the ranged one.
		/// </summary>
		private HttpWebResponse response;

		/// <summary>
		/// Set only by StartThreadDownload in Resume mode. The release methods drop this reference
		/// without joining or interrupting the thread.
		/// </summary>
		private Thread downloadThread;

		/// <summary>
		/// Target file, opened for writing by ResumeDownload or OnResponse. It is flushed before
		/// closing so buffered chunks reach disk.
		/// </summary>
		private FileStream fileStream;

		private Stream responseStream;

		/// <summary>
		/// Releases in a fixed order: response stream, response, request abort, then file flush and
		/// close. Each field is nulled after release, so a repeat call does nothing. CleanUp and
		/// the other stop methods run the same steps.
		/// </summary>
		public virtual void ReleaseHandles()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			// The thread is let go last. With every handle above closed, its blocked request or
			// read fails and the thread ends through its catch and finally.
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		/// <summary>
		/// Blocks until SendGet returns. It calls the base FetchNotes, not this class's override,
		/// so the GET is sent once. It then invokes the resultCallback field rather than the
		/// callback argument. A 200 with an empty body counts as failure. Every other Fetch method
		/// works the same way.
		/// </summary>
		public virtual void FetchText(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		/// <summary>
		/// Returns without waiting: BeginGetResponse queues the request and OnResponse later does
		/// the reading and writing. So startHandler fires once the request is queued, before any
		/// response has arrived.
		/// </summary>
		private void BeginAsyncDownload()
		{
			try
			{
				request = WebRequest.Create(downloadUrl) as HttpWebRequest;
				request.Timeout = timeoutMs;
				request.Method = requestMethod;
				request.BeginGetResponse(OnResponse, null);
				if (startHandler != null)
				{
					startHandler();
				}
			}
			catch (Exception ex)
			{
				// Only failures while creating or queueing the request land here. Response and
				// read errors are reported by OnResponse.
				if (errorHandler != null)
				{
					errorHandler(ex.Message);
				}
				if (request != null)
				{
					request.Abort();
				}
			}
		}

		/// <summary>
		/// Runs the resumable download on a foreground thread, so a running transfer can keep the
		/// process alive until the thread finishes or is stopped.
		/// </summary>
		private void StartThreadDownload()
		{
			downloadThread = new Thread(ResumeDownload);
			downloadThread.IsBackground = false;
			downloadThread.Start();
		}

		public virtual void FetchPage(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		/// <summary>
		/// Returns the body and numeric status, or an empty body and status 0 on any exception.
		/// GetResponse throws a WebException for error statuses such as 404, so those calls also
		/// come back as (empty, 0), with only the message logged.
		/// </summary>
		private (string body, int status) SendGet(string url)
		{
			string text = string.Empty;
			string error = string.Empty;
			int status = 0;
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				// 20000 ms, a 20 second limit on getting the response.
				httpWebRequest.Timeout = 20000;
				httpWebRequest.Method = HttpSupport.EventKeys.VyvsYO3xOIIk();
				httpWebRequest.KeepAlive = true;
				httpWebRequest.Headers.Add(HttpSupport.EventKeys.cno(), HttpSupport.EventKeys.qeWl5jGDNUL4());
				using HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				// Reads the whole body into one string, so a large response is held in memory in
				// full.
				string value = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
				status = (int)httpWebResponse.StatusCode;
				Debug.Log(HttpSupport.EventKeys.QlK6KnOiFzhO() + value);
				text = value;
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
			if (error != string.Empty)
			{
				Debug.LogError(error);
			}
			return (text, status);
		}

		public virtual void CloseAndAbort()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		/// <summary>
		/// Same blocking pattern as the Fetch methods, but SendPost sends the body. Callers get
		/// status 0 and failure on any exception.
		/// </summary>
		public override void PostText(string url, string body, ResultCallback callback = null)
		{
			base.PostText(url, body, callback);
			var (text, status) = SendPost(url, body);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		/// <summary>
		/// The base DownloadCore is called, not this class's override, so the transfer starts only
		/// once. A mode other than FromScratch or Resume starts nothing. The other Download methods
		/// follow the same pattern.
		/// </summary>
		public virtual void DownloadFile(string url, string savePath, DownloadMode mode = DownloadMode.FromScratch, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
		{
			base.DownloadCore(url, savePath, mode, options, onStart, onError, onProgress);
			switch (mode)
			{
			case DownloadMode.FromScratch:
				BeginAsyncDownload();
				break;
			case DownloadMode.Resume:
				StartThreadDownload();
				break;
			}
		}

		public virtual void ShutdownTransfer()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		public virtual void StopDownload()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		public virtual void FetchData(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void FetchReply(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void DownloadToPath(string url, string savePath, DownloadMode mode = DownloadMode.FromScratch, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
		{
			base.DownloadCore(url, savePath, mode, options, onStart, onError, onProgress);
			switch (mode)
			{
			case DownloadMode.FromScratch:
				BeginAsyncDownload();
				break;
			case DownloadMode.Resume:
				StartThreadDownload();
				break;
			}
		}

		/// <summary>
		/// The existing file length counts as bytes already fetched. Example: a 500-byte file and a
		/// 2000-byte total give Progress 0.25. A range request then starts at byte 500, and 1500
		/// appended bytes bring Progress to 1.
		/// </summary>
		private void ResumeDownload()
		{
			try
			{
				// OpenOrCreate keeps existing bytes, which is what lets a stopped download
				// continue where it ended.
				fileStream = new FileStream(downloadPath, FileMode.OpenOrCreate, FileAccess.Write);
				DownloadedBytes = fileStream.Length;
				request = WebRequest.Create(downloadUrl) as HttpWebRequest;
				request.Method = HttpSupport.EventKeys.FuluuqUBowMP();
				request.Timeout = timeoutMs;
				response = request.GetResponse() as HttpWebResponse;
				// Only exactly 200 passes this check. The error is reported, and the finally block
				// still releases the file and request.
				if ((int)response.StatusCode != 200)
				{
					if (errorHandler != null)
					{
						errorHandler(response.StatusDescription);
					}
				}
				else
				{
					// TotalBytes comes from this first response and is not replaced by the ranged
					// one, so Progress stays a fraction of the full file.
					TotalBytes = response.ContentLength;
					// A zero total with an empty file gives 0/0, which is NaN as a float. NaN
					// fails the check below and is treated as complete. A length of -1 gives a
					// negative value, which still goes on to the range request.
					Progress = (float)DownloadedBytes / TotalBytes;
					if (startHandler != null)
					{
						startHandler();
					}
					// A file at or past the total, such as 2000 of 2000 or 3000 of 2000, skips the
					// transfer. The file is left as is and progressHandler fires at once.
					if (Progress < 1f)
					{
						// Puts the write position after the existing bytes, so the ranged body is
						// appended.
						fileStream.Seek(DownloadedBytes, SeekOrigin.Begin);
						// The first response is closed before the second request is made,
						// releasing its connection.
						response.Close();
						request = WebRequest.Create(downloadUrl) as HttpWebRequest;
						// The second request uses requestMethod, while the first used the method
						// from EventKeys.
						request.Method = requestMethod;
						request.Timeout = timeoutMs;
						// Adds a Range header from this offset to the end of the resource.
						request.AddRange((int)DownloadedBytes);
						response = request.GetResponse() as HttpWebResponse;
						// Either status is accepted. With 200 the server ignored the range and
						// sends the whole body, which replaces the existing bytes.
						if ((int)response.StatusCode != 200 && (int)response.StatusCode != 206)
						{
							if (errorHandler != null)
							{
								errorHandler(response.StatusDescription);
							}
						}
						else
						{
							if ((int)response.StatusCode == 200)
							{
								// Truncating also moves the write position back to zero, so the
								// full body is written from the start.
								fileStream.SetLength(0);
								DownloadedBytes = 0;
							}
							responseStream = response.GetResponseStream();
							// Copies in 2048-byte chunks until Read returns 0 at the end of the
							// body.
							byte[] buffer = new byte[2048];
							int bytesRead = -1;
							while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
							{
								// Checked after each read, so the chunk just read is dropped. The
								// partial file stays on disk, and a later Resume continues from
								// its length. The finally block repeats CleanUp, which then finds
								// every field already null.
								if (StopRequested)
								{
									CleanUp();
									return;
								}
								fileStream.Write(buffer, 0, bytesRead);
								DownloadedBytes += bytesRead;
								Progress = (float)DownloadedBytes / TotalBytes;
							}
							fileStream.Flush();
							// Fires once, after the whole body is written, not per chunk. Poll
							// Progress while a transfer runs.
							if (progressHandler != null)
							{
								progressHandler();
							}
						}
					}
					else
					{
						Progress = 1f;
						if (progressHandler != null)
						{
							progressHandler();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Network, file and status exceptions all end here. The finally block then
				// releases every handle and drops the thread reference.
				if (errorHandler != null)
				{
					errorHandler(ex.Message);
				}
			}
			finally
			{
				CleanUp();
			}
		}

		public virtual void FetchString(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void DownloadInBackground(string url, string savePath, DownloadMode mode = DownloadMode.FromScratch, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
		{
			base.DownloadCore(url, savePath, mode, options, onStart, onError, onProgress);
			switch (mode)
			{
			case DownloadMode.FromScratch:
				BeginAsyncDownload();
				break;
			case DownloadMode.Resume:
				StartThreadDownload();
				break;
			}
		}

		public virtual void FetchDocument(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void FetchSource(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void AbortTransfer()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		public virtual void DisposeTransfer()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		public virtual void CancelTransfer()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		public virtual void ResetTransfer()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		public virtual void FetchItem(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void FetchRecord(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		/// <summary>
		/// Runs when the queued response arrives. An existing file is deleted and recreated empty,
		/// so DownloadedBytes starts at 0 and Progress counts up from 0.
		/// </summary>
		private void OnResponse(IAsyncResult result)
		{
			try
			{
				response = request.EndGetResponse(result) as HttpWebResponse;
				TotalBytes = response.ContentLength;
				// Error statuses make EndGetResponse throw and go to the catch. Other replies that
				// are not 200, such as 204, reach the errorHandler branch below.
				if ((int)response.StatusCode == 200)
				{
					if (File.Exists(downloadPath))
					{
						File.Delete(downloadPath);
					}
					fileStream = new FileStream(downloadPath, FileMode.Create, FileAccess.Write);
					DownloadedBytes = fileStream.Length;
					Progress = (float)DownloadedBytes / TotalBytes;
					responseStream = response.GetResponseStream();
					byte[] buffer = new byte[2048];
					int bytesRead = -1;
					while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
					{
						// Stopping leaves a partial file, which a later Resume download can
						// continue from.
						if (StopRequested)
						{
							CleanUp();
							return;
						}
						fileStream.Write(buffer, 0, bytesRead);
						DownloadedBytes += bytesRead;
						Progress = (float)DownloadedBytes / TotalBytes;
					}
					fileStream.Flush();
					if (progressHandler != null)
					{
						progressHandler();
					}
				}
				else if (errorHandler != null)
				{
					errorHandler(response.StatusDescription);
				}
			}
			catch (Exception ex)
			{
				if (errorHandler != null)
				{
					errorHandler(ex.Message);
				}
			}
			finally
			{
				CleanUp();
			}
		}

		/// <summary>
		/// Both download paths call this on every exit, including early returns on StopRequested.
		/// </summary>
		public override void CleanUp()
		{
			if (responseStream != null)
			{
				responseStream.Close();
				responseStream = null;
			}
			if (response != null)
			{
				response.Close();
				response = null;
			}
			if (request != null)
			{
				request.Abort();
				request = null;
			}
			if (fileStream != null)
			{
				fileStream.Flush();
				fileStream.Close();
				fileStream = null;
			}
			if (downloadThread != null)
			{
				downloadThread = null;
			}
		}

		public virtual void DownloadAsync(string url, string savePath, DownloadMode mode = DownloadMode.FromScratch, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
		{
			base.DownloadCore(url, savePath, mode, options, onStart, onError, onProgress);
			switch (mode)
			{
			case DownloadMode.FromScratch:
				BeginAsyncDownload();
				break;
			case DownloadMode.Resume:
				StartThreadDownload();
				break;
			}
		}

		public virtual void FetchResource(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void FetchPayload(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void DownloadWithProgress(string url, string savePath, DownloadMode mode = DownloadMode.FromScratch, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
		{
			base.DownloadCore(url, savePath, mode, options, onStart, onError, onProgress);
			switch (mode)
			{
			case DownloadMode.FromScratch:
				BeginAsyncDownload();
				break;
			case DownloadMode.Resume:
				StartThreadDownload();
				break;
			}
		}

		/// <summary>
		/// Its base call goes to DownloadBase's version, so the switch here runs once instead of
		/// recursing.
		/// </summary>
		public override void DownloadCore(string url, string savePath, DownloadMode mode = DownloadMode.FromScratch, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
		{
			base.DownloadCore(url, savePath, mode, options, onStart, onError, onProgress);
			switch (mode)
			{
			case DownloadMode.FromScratch:
				BeginAsyncDownload();
				break;
			case DownloadMode.Resume:
				StartThreadDownload();
				break;
			}
		}

		/// <summary>
		/// Works like SendGet but writes the body first. The UTF-8 byte count is sent, not the
		/// character count, so "é" goes out as 2 bytes.
		/// </summary>
		private (string body, int status) SendPost(string url, string body)
		{
			string text = string.Empty;
			string error = string.Empty;
			int status = 0;
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				httpWebRequest.Timeout = 20000;
				httpWebRequest.Method = HttpSupport.EventKeys.cjc();
				httpWebRequest.KeepAlive = true;
				httpWebRequest.ContentType = HttpSupport.EventKeys.fZHJUJqEdLQD();
				byte[] bytes = Encoding.UTF8.GetBytes(body);
				// Closing the request stream before GetResponse completes the body before the
				// reply is read.
				using (Stream stream = httpWebRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
				}
				using HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				string value = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
				status = (int)httpWebResponse.StatusCode;
				Debug.Log(HttpSupport.EventKeys.EcPp8QGDQnnb() + value);
				text = value;
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
			if (error != string.Empty)
			{
				Debug.LogError(error);
			}
			return (text, status);
		}

		/// <summary>
		/// Sends the GET itself after the base call. The other Fetch methods call the base version
		/// directly, so they never pass through here.
		/// </summary>
		public override void FetchNotes(string url, ResultCallback callback = null)
		{
			base.FetchNotes(url, callback);
			var (text, status) = SendGet(url);
			resultCallback?.Invoke(!string.IsNullOrEmpty(text), text, status);
		}

		public virtual void DownloadWithOptions(string url, string savePath, DownloadMode mode = DownloadMode.FromScratch, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
		{
			base.DownloadCore(url, savePath, mode, options, onStart, onError, onProgress);
			switch (mode)
			{
			case DownloadMode.FromScratch:
				BeginAsyncDownload();
				break;
			case DownloadMode.Resume:
				StartThreadDownload();
				break;
			}
		}
	}
}
