using System;

namespace HttpRequests
{
    /// <summary>
    /// Temporary: the one MobileData member AnalyticsReporter calls, copied from MobileData.cs
    /// (GetUnixSecondsUtc8), until MobileData.cs joins the build with the device-data issue. Delete
    /// this file when that is merged.
    /// </summary>
    public class MobileData
    {
        public static long GetUnixSecondsUtc8()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 28800;
        }
    }
}
