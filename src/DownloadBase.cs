namespace HttpRequests
{
    public delegate void ResultCallback(bool success, string text, int statusCode);

    public delegate void StartHandler();

    public delegate void ErrorHandler(string message);

    /// <summary>
    /// Raised once the whole file is on disk; the progress itself is read from the downloader.
    /// </summary>
    public delegate void ProgressHandler();

    public enum DownloadMode
    {
        // From scratch, on an asynchronous request.
        FromScratch,
        // On a thread, resuming a partly written file with a Range request.
        Resume
    }

    public class DownloadOptions
    {
    }

    /// <summary>
    /// Holds what a download or a text request was started with, for the subclass to run it.
    /// </summary>
    public abstract class DownloadBase
    {
        // Url, timeout in milliseconds, method and save path of the download.
        protected string downloadUrl;
        protected int timeoutMs;
        protected string requestMethod;
        protected string downloadPath;
        protected StartHandler startHandler;
        protected ErrorHandler errorHandler;
        protected ProgressHandler progressHandler;
        protected ResultCallback resultCallback;

        // Bytes on disk, total length and progress (bytes / total) of the download.
        public long DownloadedBytes;
        public long TotalBytes;
        public float Progress;

        // Set by the caller to stop the copy loop at its next block.
        public bool StopRequested;

        public virtual void FetchNotes(string url, ResultCallback callback = null)
        {
            resultCallback = callback;
        }

        public virtual void PostText(string url, string body, ResultCallback callback = null)
        {
            resultCallback = callback;
        }

        public virtual void DownloadCore(string url, string savePath, DownloadMode mode = DownloadMode.FromScratch, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
        {
            downloadUrl = url;
            downloadPath = savePath;
            // The same timeout and GET as the downloader's text requests.
            timeoutMs = 20000;
            requestMethod = HttpSupport.EventKeys.VyvsYO3xOIIk();
            startHandler = onStart;
            errorHandler = onError;
            progressHandler = onProgress;
            DownloadedBytes = 0;
            TotalBytes = 0;
            Progress = 0f;
            StopRequested = false;
        }

        public abstract void CleanUp();
    }
}
