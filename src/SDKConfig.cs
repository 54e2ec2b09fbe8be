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

        /// <summary>
        /// The one settings object, for the per-network ids that the remote config fills in.
        /// </summary>
        public static SDKConfig Instance = new SDKConfig();

        public string toponAppId;
        public string toponAppkey;
        public string toponVideoUnitId;
        public string toponInterUnitId;
    }
}
