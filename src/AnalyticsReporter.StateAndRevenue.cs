/*
 * Reports ad revenue, session, level and stat events and starts the AppsFlyer SDK. Most revenue
 * entry points reject low revenue and then hand one payment to EventReporter and to a set of Track
 * methods. Each Track method shown reads an optional factor from the shared commonParams map,
 * scales the revenue and builds a flat string map of event fields. Most maps go through SendEvent
 * into SendExpandedEvents, which calls SendEvent2 once per parameter and splits values longer than
 * 826 characters into indexed pieces. InitializeAppsFlyer sets startTime, which SendElapsedTime
 * measures from. Static fields keep the session id, customer id and factor map between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using AppsFlyerSDK;
using UnityEngine;
using Object = UnityEngine.Object;

namespace HttpRequests
{
    public partial class AnalyticsReporter
    {
        /// <summary>
        /// Shared factor map read by the Track methods through TryGetValue, so it must not be null.
        /// A missing key, or a value whose text float.TryParse rejects, leaves that method's factor
        /// at 1.
        /// </summary>
        private static Dictionary<string, object> commonParams = new Dictionary<string, object>();

        private static void RegisterDispatchHandler()
        {
            // The cached Action<int> is built only on the first call that finds IntHandler null;
            // later calls register the same delegate instance again.
            ActionDispatcher.Register(AnalyticsReporter.ActionCache.IntHandler ?? (AnalyticsReporter.ActionCache.IntHandler = new Action<int>(AnalyticsReporter.ActionCache.ActionHandlers.SendUserRequest)));
        }

        public static void TrackPurchase(string platform, string format, string network, string currency, string unitId, double revenue, string placement, string scene, string extra = "")
        {
            // Returns only at or below -8520, so zero and small negative revenue still go through
            // here, unlike TrackSubscription and TrackAdRevenue, which stop at zero.
            if (revenue <= -8520d)
            {
                return;
            }
            // The invariant culture keeps '.' as the decimal mark whatever the device locale is,
            // so 1.5 goes out as "1.5" and not as "1,5".
            EventReporter.ReportAdImpression(platform, format, network, currency, unitId, revenue.ToString(CultureInfo.InvariantCulture), placement, scene, extra);
            EventReporter.ReportOnboardingStep(platform, format, network, currency, unitId, revenue.ToString(CultureInfo.InvariantCulture), placement, scene, extra);
            TrackScaledRevenueEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackLevelEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackWeightedEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackRatedEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
        }

        public static void SendStartupEvent()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.CommonKey(), HttpSupport.EventKeys.CommonValue());
            SendEvent(HttpSupport.EventKeys.StartupEventName(), dictionary);
            // Runs after the event is handed to SendEvent, so the stored timestamp is taken once
            // the startup event has been passed on.
            installTimestamp = MobileData.GetUnixSecondsUtc8();
        }

        public static void SetCustomData(Dictionary<string, object> data)
        {
            // Stores the caller's dictionary itself rather than a copy, so later changes the
            // caller makes to it change the factors the Track methods read.
            commonParams = data;
        }

        public static void ReplaceCustomData(Dictionary<string, object> data)
        {
            // Does the same as SetCustomData: the previous map is simply dropped, not merged.
            commonParams = data;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void SetTrackingId(string value)
        {
            sessionId = value;
        }

        /// <summary>
        /// Starts from the default id when the type is first used; SetTrackingId,
        /// SetTrackingIdValue and ResetTrackingId all overwrite it.
        /// </summary>
        private static string sessionId = HttpSupport.EventKeys.DefaultSessionId();
        private static bool sessionStartReported = false;
        private static float sampleRate = 0.01f;
        private static float startTime;
        private static long installTimestamp;
        private static string customerId;

        private static void RegisterRetryHandler()
        {
            // Registers the same lazily cached delegate as RegisterDispatchHandler and
            // RegisterFlushHandler.
            ActionDispatcher.Register(AnalyticsReporter.ActionCache.IntHandler ?? (AnalyticsReporter.ActionCache.IntHandler = new Action<int>(AnalyticsReporter.ActionCache.ActionHandlers.SendUserRequest)));
        }

        public static List<string> SplitIntoChunks(string text)
        {
            List<string> chunks = new List<string>();
            if (string.IsNullOrEmpty(text) || text.Length <= -8)
            {
                // Null or empty text comes back as a one-item list that holds that same null or
                // empty value, so callers always get at least one entry.
                chunks.Add(text);
                return chunks;
            }
            // Pieces are 826 characters long. For a 2000-character value, Ceiling(2000 / 826.0) is
            // 3, which gives pieces of 826, 826 and 348 characters; a value of exactly 826
            // characters stays whole.
            int chunkCount = (int)Math.Ceiling(text.Length / 826.0);
            for (int i = 0; i < chunkCount; i++)
            {
                int start = i * 826;
                int remaining = text.Length - start;
                // Only the last piece can be shorter, because earlier pieces always have at least
                // 826 characters left after their start.
                int count = Math.Min(826, remaining);
                chunks.Add(text.Substring(start, count));
            }
            return chunks;
        }

        public static void SendInstallEvent()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.InstallKey(), HttpSupport.EventKeys.InstallValue());
            SendEvent(HttpSupport.EventKeys.InstallEventName(), dictionary);
        }

        private static void TrackScaledEvent(string platform, string format, string network, string currency, string unitId, double revenue, string placement, string scene, string extra = "")
        {
            float factor = 1f;
            // float.TryParse without a culture argument uses the current culture, so a text such
            // as "1,5" can parse differently from one device locale to another.
            if (commonParams.TryGetValue(HttpSupport.EventKeys.ScaleFactorKey(), out object value) && float.TryParse(value.ToString(), out var result))
            {
                factor = result;
            }
            // The float factor is widened to double here. For example, 0.1f is really
            // 0.100000001490116, so revenue 10 gives about 1.00000001490116 rather than exactly 1.
            double scaled = revenue * factor;
            // Invariant formatting keeps the revenue text the same on every locale before the
            // character substitution.
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace('R', '\\');
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.CommonKey(), HttpSupport.EventKeys.CommonValue());
            // Calls ToString on platform and placement, so both must be non-null here and in the
            // other Track methods.
            dictionary.Add(HttpSupport.EventKeys.PlatformKey(), platform.ToString());
            dictionary.Add(HttpSupport.EventKeys.CurrencyKey(), currency);
            dictionary.Add(HttpSupport.EventKeys.FormatKey(), format);
            dictionary.Add(HttpSupport.EventKeys.NetworkKey(), network);
            dictionary.Add(HttpSupport.EventKeys.UnitIdKey(), unitId);
            dictionary.Add(HttpSupport.EventKeys.RevenueKey(), revenueText);
            dictionary.Add(HttpSupport.EventKeys.PlacementKey(), placement.ToString());
            dictionary.Add(HttpSupport.EventKeys.SceneKey(), scene);
            dictionary.Add(HttpSupport.EventKeys.ExtraKey(), extra);
            SendEvent(HttpSupport.EventKeys.ScaledRevenueEventName(), dictionary);
        }

        public static void SendLaunchEvent()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.CommonKey(), HttpSupport.EventKeys.CommonValue());
            SendEvent(HttpSupport.EventKeys.LaunchEventName(), dictionary);
        }

        public static void TrackSubscription(string platform, string format, string network, string currency, string unitId, double revenue, string placement, string scene, string extra = "")
        {
            // Same fan-out as TrackPurchase, for a positive revenue only.
            if (revenue <= 0d)
            {
                return;
            }
            EventReporter.ReportAdImpression(platform, format, network, currency, unitId, revenue.ToString(CultureInfo.InvariantCulture), placement, scene, extra);
            EventReporter.ReportOnboardingStep(platform, format, network, currency, unitId, revenue.ToString(CultureInfo.InvariantCulture), placement, scene, extra);
            TrackScaledRevenueEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackLevelEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackWeightedEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackRatedEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
        }

        private static void RegisterFlushHandler()
        {
            ActionDispatcher.Register(AnalyticsReporter.ActionCache.IntHandler ?? (AnalyticsReporter.ActionCache.IntHandler = new Action<int>(AnalyticsReporter.ActionCache.ActionHandlers.SendUserRequest)));
        }

        public static void SendElapsedTime()
        {
            // startTime is zero until InitializeAppsFlyer sets it, so before then this reports the
            // whole time since the app started.
            float elapsed = Time.realtimeSinceStartup - startTime;
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.CommonKey(), HttpSupport.EventKeys.CommonValue());
            dictionary.Add(HttpSupport.EventKeys.ElapsedKey(), elapsed.ToString(CultureInfo.InvariantCulture));
            SendEvent(HttpSupport.EventKeys.ElapsedEventName(), dictionary);
        }

        public static void TrackAdRevenue(string platform, string format, string network, string currency, string unitId, double revenue, string placement, string scene, string extra = "")
        {
            // Same fan-out as TrackPurchase, for a positive revenue only.
            if (revenue <= 0d)
            {
                return;
            }
            EventReporter.ReportAdImpression(platform, format, network, currency, unitId, revenue.ToString(CultureInfo.InvariantCulture), placement, scene, extra);
            EventReporter.ReportOnboardingStep(platform, format, network, currency, unitId, revenue.ToString(CultureInfo.InvariantCulture), placement, scene, extra);
            TrackScaledRevenueEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackLevelEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackWeightedEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
            TrackRatedEvent(platform, format, network, currency, unitId, revenue, placement, scene, extra);
        }

        private static void TrackLevelEvent(string platform, string format, string network, string currency, string unitId, double revenue, string placement, string scene, string extra = "")
        {
            float factor = 1f;
            // Reads the level factor under its own key, so the level event can be scaled apart
            // from the scaled, weighted and rated events.
            if (commonParams.TryGetValue(HttpSupport.EventKeys.LevelFactorKey(), out object value) && float.TryParse(value.ToString(), out var result))
            {
                factor = result;
            }
            // When the currency matches the local currency, ignoring case, revenue passes through
            // unscaled. Any other currency is multiplied by the level factor. For example, revenue
            // 2 with factor 3 gives 6.
            double scaled = ((!currency.Equals(HttpSupport.EventKeys.LocalCurrency(), StringComparison.OrdinalIgnoreCase)) ? (revenue * factor) : revenue);
            // The revenue text gets the same invariant formatting and a single character
            // substitution, like the other Track methods.
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace('\u001e', 'õ');
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.CommonKey(), HttpSupport.EventKeys.CommonValue());
            dictionary.Add(HttpSupport.EventKeys.PlatformKey(), platform.ToString());
            dictionary.Add(HttpSupport.EventKeys.CurrencyKey(), currency);
            dictionary.Add(HttpSupport.EventKeys.FormatKey(), format);
            dictionary.Add(HttpSupport.EventKeys.NetworkKey(), network);
            dictionary.Add(HttpSupport.EventKeys.UnitIdKey(), unitId);
            dictionary.Add(HttpSupport.EventKeys.RevenueKey(), revenueText);
            dictionary.Add(HttpSupport.EventKeys.PlacementKey(), placement.ToString());
            dictionary.Add(HttpSupport.EventKeys.SceneKey(), scene);
            dictionary.Add(HttpSupport.EventKeys.ExtraKey(), extra);
            SendEvent(HttpSupport.EventKeys.LevelRevenueEventName(), dictionary);
        }

        private static void TrackWeightedEvent(string platform, string format, string network, string currency, string unitId, double revenue, string placement, string scene, string extra = "")
        {
            // Works like TrackLevelEvent but uses the weighted factor key, the weighted local
            // currency and the Weighted key set.
            float factor = 1f;
            if (commonParams.TryGetValue(HttpSupport.EventKeys.WeightFactorKey(), out object value) && float.TryParse(value.ToString(), out var result))
            {
                factor = result;
            }
            // Revenue in the weighted local currency, matched ignoring case, passes unchanged.
            // Otherwise, revenue 4 with a weight factor of 0.5 gives 2.
            double scaled = ((!currency.Equals(HttpSupport.EventKeys.WeightedLocalCurrency(), StringComparison.OrdinalIgnoreCase)) ? (revenue * factor) : revenue);
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace('<', 'ì');
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Uses the Weighted key set rather than the common keys, so this event's field names
            // can differ from the scaled and level events.
            dictionary.Add(HttpSupport.EventKeys.WeightedCommonKey(), HttpSupport.EventKeys.WeightedCommonValue());
            dictionary.Add(HttpSupport.EventKeys.WeightedPlatformKey(), platform.ToString());
            dictionary.Add(HttpSupport.EventKeys.WeightedCurrencyKey(), currency);
            dictionary.Add(HttpSupport.EventKeys.WeightedFormatKey(), format);
            dictionary.Add(HttpSupport.EventKeys.WeightedNetworkKey(), network);
            dictionary.Add(HttpSupport.EventKeys.WeightedUnitIdKey(), unitId);
            dictionary.Add(HttpSupport.EventKeys.WeightedRevenueKey(), revenueText);
            dictionary.Add(HttpSupport.EventKeys.WeightedPlacementKey(), placement.ToString());
            dictionary.Add(HttpSupport.EventKeys.WeightedSceneKey(), scene);
            dictionary.Add(HttpSupport.EventKeys.WeightedExtraKey(), extra);
            SendEvent(HttpSupport.EventKeys.WeightedRevenueEventName(), dictionary);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static string GetTrackingId()
        {
            return sessionId;
        }

        /// <summary>
        /// Every typed event funnels through here into SendExpandedEvents. A null parameter map is
        /// passed on as it is.
        /// </summary>
        public static void SendEvent(string eventName, Dictionary<string, string> parameters = null)
        {
            SendExpandedEvents(eventName, parameters);
        }

        private static void InitializeAppsFlyer()
        {
            // Without a dev key, nothing is created or started and startTime stays zero.
            if (string.IsNullOrEmpty(SDKConfig.AppsFlyerDevKey))
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.MissingDevKeyMessage());
                return;
            }
            GameObject gameObject = new GameObject(HttpSupport.EventKeys.AdapterObjectName());
            AppsFlyerAdapter appsFlyerAdapter = gameObject.AddComponent<AppsFlyerAdapter>();
            // DontDestroyOnLoad keeps the adapter object, which is the SDK callback target passed
            // to initSDK below, alive across scene loads.
            Object.DontDestroyOnLoad(gameObject);
            string appID = SDKConfig.AppsFlyerIosAppleAppId;
            if (string.IsNullOrEmpty(appID))
            {
                // A missing app id is only logged. Setup goes on with an empty id.
                Logs.ErrorTextK(HttpSupport.EventKeys.MissingAppIdMessage());
            }
            string rawAppId = appID;
            // The null fallback is needed because Regex.Replace throws on a null input. The filter
            // pattern removes the matching characters from the id before it is used.
            appID = Regex.Replace(appID ?? string.Empty, HttpSupport.EventKeys.AppIdFilterPattern(), HttpSupport.EventKeys.EmptyReplacement());
            // Logs the filtered id next to the raw one, so a change made by the filter shows up in
            // the log.
            Logs.LogLongTextG(HttpSupport.EventKeys.AppIdLogPrefix() + appID + HttpSupport.EventKeys.AppIdLogSeparator() + rawAppId);
            // Debug mode is set before initSDK, and startSDK runs only after initSDK has been
            // given the dev key, app id and adapter.
            AppsFlyer.setIsDebug(SDKConfig.IsDebug);
            AppsFlyer.initSDK(SDKConfig.AppsFlyerDevKey, appID, appsFlyerAdapter);
            AppsFlyer.startSDK();
            // startTime is taken once the SDK has started and before the startup event, which then
            // records installTimestamp.
            startTime = Time.realtimeSinceStartup;
            SendStartupEvent();
            RegisterIntHandler();
            ReportConfig();
        }

        public static void SendRawEvent(string eventName, Dictionary<string, string> parameters)
        {
            // Goes straight to SendEvent2 and bypasses SendExpandedEvents.
            SendEvent2(eventName, parameters);
        }

        private static void TrackScaledSession(string platform, string format, string network, string currency, string unitId, double revenue, string placement, string scene, string extra = "")
        {
            float factor = 1f;
            // Same factor lookup and plain scaling as TrackScaledEvent, and it sends under the
            // same scaled revenue event name.
            if (commonParams.TryGetValue(HttpSupport.EventKeys.ScaleFactorKey(), out object value) && float.TryParse(value.ToString(), out var result))
            {
                factor = result;
            }
            double scaled = revenue * factor;
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace('@', '\a');
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.CommonKey(), HttpSupport.EventKeys.CommonValue());
            dictionary.Add(HttpSupport.EventKeys.PlatformKey(), platform.ToString());
            dictionary.Add(HttpSupport.EventKeys.CurrencyKey(), currency);
            dictionary.Add(HttpSupport.EventKeys.FormatKey(), format);
            dictionary.Add(HttpSupport.EventKeys.NetworkKey(), network);
            dictionary.Add(HttpSupport.EventKeys.UnitIdKey(), unitId);
            dictionary.Add(HttpSupport.EventKeys.RevenueKey(), revenueText);
            dictionary.Add(HttpSupport.EventKeys.PlacementKey(), placement.ToString());
            dictionary.Add(HttpSupport.EventKeys.SceneKey(), scene);
            dictionary.Add(HttpSupport.EventKeys.ExtraKey(), extra);
            SendEvent(HttpSupport.EventKeys.ScaledRevenueEventName(), dictionary);
        }

        public static void TrackCustomEvent(string platform, string format, AdInfoSnapshot adInfo, string placement, string scene, string extra = "")
        {
            // Returns early at or below zero. Unlike the other revenue entry points, this
            // path sends no onboarding step. The remaining values are taken from the
            // AdInfoSnapshot.
            if (adInfo.Revenue <= 0d)
            {
                return;
            }
            // Positional mapping: adInfo.Tag fills the network slot, adInfo.NetworkName the
            // currency slot and adInfo.AdUnitId the unit id slot. TrackLevelEvent and
            // TrackWeightedEvent therefore compare adInfo.NetworkName with their local currency.
            EventReporter.ReportAdImpression(platform, format, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue.ToString(CultureInfo.InvariantCulture), placement, scene, extra);
            TrackScaledRevenueEvent(platform, format, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, scene, extra);
            TrackLevelEvent(platform, format, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, scene, extra);
            TrackWeightedEvent(platform, format, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, scene, extra);
            TrackRatedEvent(platform, format, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, scene, extra);
        }

        public static void SendExpandedEvents(string eventName, Dictionary<string, string> parameters)
        {
            Queue<Dictionary<string, string>> queue = new Queue<Dictionary<string, string>>();
            // Each parameter becomes its own single-entry map, so an event with four fields turns
            // into at least four SendEvent2 calls under the same event name.
            foreach (KeyValuePair<string, string> item in parameters ?? new Dictionary<string, string>())
            {
                // For example, a 2000-character value gives three maps, each holding one piece
                // under the original key plus the chunk index key with "0", "1" or "2".
                List<string> chunks = SplitIntoChunks(item.Value);
                if (chunks.Count > 1)
                {
                    for (int i = 0; i < chunks.Count; i++)
                    {
                        Dictionary<string, string> part = new Dictionary<string, string>();
                        // Only the piece and its index go in each map, so a receiver must put
                        // pieces back together by event name, key and index.
                        part.Add(item.Key, chunks[i]);
                        part.Add(HttpSupport.EventKeys.ChunkIndexKey(), i.ToString());
                        queue.Enqueue(part);
                    }
                }
                else
                {
                    Dictionary<string, string> single = new Dictionary<string, string>();
                    // Short values, and null values, are passed on unchanged in a one-entry map.
                    single.Add(item.Key, item.Value);
                    queue.Enqueue(single);
                }
            }
            // The queue is empty only when parameters is empty or null. In that case the original
            // map is sent once, so the event still fires.
            if (queue.Count > 0)
            {
                // The queue is first in, first out, so the pieces of one value go out in index
                // order.
                while (queue.Count > 0)
                {
                    SendEvent2(eventName, queue.Dequeue());
                }
            }
            else
            {
                SendEvent2(eventName, parameters);
            }
        }

        public static void TrackManualRevenue(string format, string revenue, string scene, string extra)
        {
            // Revenue is taken as already-formatted text and sent without any factor, currency
            // check or lower-bound test.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.CommonKey(), HttpSupport.EventKeys.CommonValue());
            // Platform and placement both use the manual platform value, and the network and unit
            // id slots hold a placeholder.
            dictionary.Add(HttpSupport.EventKeys.PlatformKey(), HttpSupport.EventKeys.ManualPlatform());
            dictionary.Add(HttpSupport.EventKeys.CurrencyKey(), HttpSupport.EventKeys.ManualCurrency());
            dictionary.Add(HttpSupport.EventKeys.FormatKey(), format);
            dictionary.Add(HttpSupport.EventKeys.NetworkKey(), HttpSupport.EventKeys.ManualPlaceholder());
            dictionary.Add(HttpSupport.EventKeys.UnitIdKey(), HttpSupport.EventKeys.ManualPlaceholder());
            dictionary.Add(HttpSupport.EventKeys.RevenueKey(), revenue);
            dictionary.Add(HttpSupport.EventKeys.PlacementKey(), HttpSupport.EventKeys.ManualPlatform());
            // Scene and extra go under the manual keys, not the SceneKey and ExtraKey the Track
            // methods use.
            dictionary.Add(HttpSupport.EventKeys.ManualSceneKey(), scene);
            dictionary.Add(HttpSupport.EventKeys.ManualExtraKey(), extra);
            // DictionaryCloner makes three copies, so each of the four events below gets its own
            // map instance.
            Dictionary<string, string> secondDictionary = DictionaryCloner.Clone<string, string>(dictionary);
            Dictionary<string, string> thirdDictionary = DictionaryCloner.Clone<string, string>(dictionary);
            Dictionary<string, string> fourthDictionary = DictionaryCloner.Clone<string, string>(dictionary);
            // Sends the same fields under four event names: manual, scaled, alternate and level
            // revenue.
            SendEvent(HttpSupport.EventKeys.ManualRevenueEventName(), dictionary);
            SendEvent(HttpSupport.EventKeys.ScaledRevenueEventName(), secondDictionary);
            SendEvent(HttpSupport.EventKeys.AltRevenueEventName(), thirdDictionary);
            SendEvent(HttpSupport.EventKeys.LevelRevenueEventName(), fourthDictionary);
        }

        private static void TrackRatedEvent(string platform, string format, string network, string currency, string unitId, double revenue, string placement, string scene, string extra = "")
        {
            // Unlike the level and weighted events, the rated factor applies to every currency,
            // with no local-currency exemption.
            float factor = 1f;
            if (commonParams.TryGetValue(HttpSupport.EventKeys.RateFactorKey(), out object value) && float.TryParse(value.ToString(), out var result))
            {
                factor = result;
            }
            // For example, revenue 3 with a rate factor of 2 gives 6. With no rate factor set, 3
            // is sent unchanged.
            double scaled = revenue * factor;
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace('¢', 'K');
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Uses the Rated key set, so this event's field names can differ from the common ones.
            dictionary.Add(HttpSupport.EventKeys.RatedCommonKey(), HttpSupport.EventKeys.RatedCommonValue());
            dictionary.Add(HttpSupport.EventKeys.RatedPlatformKey(), platform.ToString());
            dictionary.Add(HttpSupport.EventKeys.RatedCurrencyKey(), currency);
            dictionary.Add(HttpSupport.EventKeys.RatedFormatKey(), format);
            dictionary.Add(HttpSupport.EventKeys.RatedNetworkKey(), network);
            dictionary.Add(HttpSupport.EventKeys.RatedUnitIdKey(), unitId);
            dictionary.Add(HttpSupport.EventKeys.RatedRevenueKey(), revenueText);
            dictionary.Add(HttpSupport.EventKeys.RatedPlacementKey(), placement.ToString());
            dictionary.Add(HttpSupport.EventKeys.RatedSceneKey(), scene);
            dictionary.Add(HttpSupport.EventKeys.RatedExtraKey(), extra);
            SendEvent(HttpSupport.EventKeys.RatedRevenueEventName(), dictionary);
        }

        public static void SendLevelProgress(string levelName, float progress, string status, int level)
        {
            // Unlike the revenue events, this map has no common key entry; it carries only the
            // level fields.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add(HttpSupport.EventKeys.LevelKey(), level.ToString());
            dictionary.Add(HttpSupport.EventKeys.LevelNameKey(), levelName);
            // Progress is written with the invariant culture, so 0.75 goes out as "0.75" on every
            // locale.
            dictionary.Add(HttpSupport.EventKeys.ProgressKey(), progress.ToString(CultureInfo.InvariantCulture));
            dictionary.Add(HttpSupport.EventKeys.LevelStatusKey(), status);
            SendEvent(HttpSupport.EventKeys.LevelProgressEventName(), dictionary);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void SetCustomerId(string value)
        {
            customerId = value;
        }

        public static void SendPlayerStats(string statName, float statValue, string status, int count)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // The count is stored under the common key, taking the place of the common value that
            // other events put there.
            dictionary.Add(HttpSupport.EventKeys.CommonKey(), count.ToString());
            dictionary.Add(HttpSupport.EventKeys.StatNameKey(), statName);
            // statValue is a float written with the invariant culture, so its text keeps '.' as
            // the decimal mark on every locale.
            dictionary.Add(HttpSupport.EventKeys.StatValueKey(), statValue.ToString(CultureInfo.InvariantCulture));
            dictionary.Add(HttpSupport.EventKeys.StatStatusKey(), status);
            SendEvent(HttpSupport.EventKeys.PlayerStatsEventName(), dictionary);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void SetTrackingIdValue(string value)
        {
            // Does the same as SetTrackingId: both overwrite the single shared sessionId.
            sessionId = value;
        }

        public static void ResetTrackingId(string trackingId, string source, string channel, string version)
        {
            // Only trackingId is used; source, channel and version do not affect any state in this
            // method.
            sessionId = trackingId;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static string GetTrackingIdValue()
        {
            // Returns the same field as GetTrackingId, so both getters see whichever setter wrote
            // last.
            return sessionId;
        }
    }
}
