namespace HttpRequests
{
    /// <summary>
    /// The SDK's own settings, which the game sets before it uses the plug-in.
    /// </summary>
    public class SDKConfig
    {
        /// <summary>
        /// Second switch of the SDK log, read by Logs on every message.
        /// </summary>
        public static bool IsPrintLog = true;
    }
}
