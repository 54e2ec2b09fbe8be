using System;
using System.Collections.Generic;

namespace HttpRequests
{
    /// <summary>
    /// Where the remote config reaches the plug-in. The game (or its remote-config client) raises
    /// ConfigUpdated with the new map and sets ConfigVersion; it raises ArpuFeedUpdated with the
    /// per-country ARPU rows.
    /// </summary>
    public class RemoteConfigSource
    {
        /// <summary>
        /// Raised with the remote map; AnalyticsReporter takes its revenue factors from it.
        /// </summary>
        public static Action<Dictionary<string, object>> ConfigUpdated;

        /// <summary>
        /// The version of the config in force, sent with every AppsFlyer event.
        /// </summary>
        public static string ConfigVersion;

        /// <summary>
        /// Raised with the ARPU rows when the feed arrives.
        /// </summary>
        public static Action<List<AdRevenueRecord>> ArpuFeedUpdated;

        /// <summary>
        /// Subscribes a listener to the ARPU feed.
        /// </summary>
        public static void SubscribeArpuFeed(Action<List<AdRevenueRecord>> listener)
        {
            ArpuFeedUpdated += listener;
        }
    }
}
