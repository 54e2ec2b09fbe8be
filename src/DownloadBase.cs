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
        ZF40B1EzbpYj,
        // On a thread, resuming a partly written file with a Range request.
        pQME1BCxVEGj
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
        protected string KvNDYx4GZZhf;
        protected int uC5Emsa8rkWZ;
        protected string RZXznpRM1w_2;
        protected string IHKktOLCHIA0;
        protected StartHandler PnCsYE0t1pKy;
        protected ErrorHandler k_x7F5LM2Wk2;
        protected ProgressHandler xrQtiEI10yxJ;
        protected ResultCallback bjk;

        // Bytes on disk, total length and progress (bytes / total) of the download.
        public long bjj;
        public long va24kABtcL9u;
        public float zLCtzLnWvANO;

        // Set by the caller to stop the copy loop at its next block.
        public bool QYMG_2RDCgp2;

        public virtual void FetchNotes(string url, ResultCallback callback = null)
        {
            bjk = callback;
        }

        public virtual void PostText(string url, string body, ResultCallback callback = null)
        {
            bjk = callback;
        }

        public virtual void DownloadCore(string url, string savePath, DownloadMode mode = DownloadMode.ZF40B1EzbpYj, DownloadOptions options = null, StartHandler onStart = null, ErrorHandler onError = null, ProgressHandler onProgress = null)
        {
            KvNDYx4GZZhf = url;
            IHKktOLCHIA0 = savePath;
            // The same timeout and GET as the downloader's text requests.
            uC5Emsa8rkWZ = 20000;
            RZXznpRM1w_2 = HttpSupport.EventKeys.VyvsYO3xOIIk();
            PnCsYE0t1pKy = onStart;
            k_x7F5LM2Wk2 = onError;
            xrQtiEI10yxJ = onProgress;
            bjj = 0;
            va24kABtcL9u = 0;
            zLCtzLnWvANO = 0f;
            QYMG_2RDCgp2 = false;
        }

        public abstract void CleanUp();
    }
}
