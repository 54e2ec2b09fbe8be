namespace HttpRequests
{
    /// <summary>
    /// The tag that AnalyticsReporter puts in front of each AppsFlyer event it logs.
    /// </summary>
    public class ReportEndpoints
    {
        public static string LogTag => HttpSupport.EventKeys.LogTag();
    }
}
