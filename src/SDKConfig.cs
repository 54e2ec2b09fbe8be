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

        /// <summary>
        /// AppsFlyer's dev key; without it AnalyticsReporter starts no AppsFlyer.
        /// </summary>
        public static string AppsFlyerDevKey = "";

        /// <summary>
        /// The iOS app id handed to AppsFlyer (filtered first); when empty it is only logged.
        /// </summary>
        public static string AppsFlyerIosAppleAppId = "";

        /// <summary>
        /// AppsFlyer's debug mode.
        /// </summary>
        public static bool IsDebug;

        /// <summary>
        /// The log report address, sent to AppsFlyer as an event value at start-up.
        /// </summary>
        public static string LogReportUrl = "";

        /// <summary>
        /// The Kwai interstitial unit ids, in priority order; empty ones are skipped.
        /// </summary>
        public static System.Collections.Generic.List<string> KwaiInterUnitId = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The Kwai video unit ids, in priority order; empty ones are skipped.
        /// </summary>
        public static System.Collections.Generic.List<string> KwaiVideoUnitId = new System.Collections.Generic.List<string>();
    }
}
