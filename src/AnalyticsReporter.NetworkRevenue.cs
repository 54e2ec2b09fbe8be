/*
 * Reports ad revenue and app usage to analytics, sets up the AppsFlyer SDK and sends events
 * through the shared SendEvent and SendEvent2 paths. StartTracking runs InitAppsFlyer, which
 * creates the SDK's host object, starts the SDK and then sends the install, int-handler and config
 * reports. TrackEvent, TrackPurchase and TrackPurchaseDelayed pass one ad revenue value to
 * EventReporter and then to four builders. Each builder scales the revenue by its own multiplier
 * from commonParams, which SetRemoteConfig replaces, and queues a keyed dictionary. Play and watch
 * time build up in PlayerPrefs and are sent once they reach SampleRate, and the flattening helpers
 * split long values into several events.
 */
using AppsFlyerSDK;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using Mob;
using System.Text;
using System.Globalization;
using Newtonsoft.Json;
using System.Collections;
using EventKeys = HttpSupport.EventKeys;

namespace HttpRequests
{
    public partial class AnalyticsReporter
    {
        private static void InitAppsFlyer()
        {
            // Without a dev key nothing is created or started, and the install time below is never
            // recorded.
            if (string.IsNullOrEmpty(SDKConfig.AppsFlyerDevKey))
            {
                Logs.ErrorTextK(EventKeys.MissingDevKeyMessage());
                return;
            }

            // The adapter on this object is handed to initSDK as its callback object, and
            // DontDestroyOnLoad keeps it alive across scene loads so those callbacks still have a
            // target.
            GameObject go = new GameObject(EventKeys.AppsFlyerObjectName());
            var af = go.AddComponent<AppsFlyerAdapter>();
            UnityEngine.Object.DontDestroyOnLoad(go);

            string? afAppleID = SDKConfig.AppsFlyerIosAppleAppId;
            // A missing Apple ID is only logged, and setup goes on with an empty ID.
            if (string.IsNullOrEmpty(afAppleID))
            {
                Logs.ErrorTextK(EventKeys.MissingAppleIdMessage());
            }

            string rawAppleId = afAppleID;
            // Null becomes an empty string here because Regex.Replace throws on null input. The
            // cleaned ID goes to initSDK, and the raw value is kept only for the log line below.
            afAppleID = Regex.Replace(afAppleID ?? string.Empty, EventKeys.AppleIdPattern(), EventKeys.AppleIdReplacement());

            Logs.LogLongTextG(EventKeys.AppleIdLogPrefix() + afAppleID + EventKeys.AppleIdLogSeparator() + rawAppleId);

            AppsFlyer.setIsDebug(SDKConfig.IsDebug);
            AppsFlyer.initSDK(SDKConfig.AppsFlyerDevKey, afAppleID, af);
            AppsFlyer.startSDK();

            // realtimeSinceStartup is in seconds and ignores timeScale. It is taken after startSDK
            // returns.
            startTime = Time.realtimeSinceStartup;

            // The startup event, the int handler and the config report run only after a
            // successful start.
            RecordInstallTime();
            RegisterIntHandler();
            ReportConfig();
        }

        /// <summary>
        /// The multiplier comes from NetworkMultiplierKey in commonParams. The value's ToString()
        /// is parsed with float.TryParse, which uses the current culture here. A missing or
        /// unparsable value leaves the factor at 1. For example, revenue 2 with a configured 1.5
        /// gives 3, but revenue from the network matching UnscaledNetworkName, in any letter case,
        /// stays 2.
        /// </summary>
        private static void TrackNetworkRevenueEvent(string action, string category, string tag, string network, string adUnit, double revenue, string placement, string detail, string extra = "")
        {
            float factor = 1f;
            if (commonParams.TryGetValue(EventKeys.NetworkMultiplierKey(), out var configured) && float.TryParse(configured.ToString(), out float parsed))
            {
                factor = parsed;
            }
            double scaled = network.Equals(EventKeys.UnscaledNetworkName(), StringComparison.OrdinalIgnoreCase) ? revenue : revenue * factor;
            // Invariant formatting always writes '.' as the decimal point, so 3.5 becomes "3.5" on
            // every device locale.
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace(',', '.');

            // 构建字典数据
            var dict = new Dictionary<string, string>
            {
            { EventKeys.SourceKey(), EventKeys.SourceValue() },
            { EventKeys.ActionKey(), action.ToString() },
            { EventKeys.NetworkKey(), network },
            { EventKeys.CategoryKey(), category },
            { EventKeys.TagKey(), tag },
            { EventKeys.AdUnitKey(), adUnit },
            { EventKeys.RevenueKey(), revenueText },
            { EventKeys.PlacementKey(), placement.ToString() },
            { EventKeys.DetailKey(), detail },
            { EventKeys.ExtraKey(), extra }
            };

            SendEvent(EventKeys.NetworkRevenueQueue(), dict);
        }

        /// <summary>
        /// Forwards the name and map to SendEvent2 unchanged, the same as PostCustomEvent.
        /// </summary>
        public static void PostEvent(string eventName, Dictionary<string, string> data)
        {
            SendEvent2(eventName, data);
        }

        /// <summary>
        /// Revenue at or below -297 returns before any report is made, while -296 is still sent.
        /// Otherwise the raw value goes to EventReporter as an invariant string, and then to four
        /// builders. Each builder reads a different multiplier key, so one impression can carry
        /// different revenue values in each queue. Unlike TrackEvent, this path does not call
        /// ReportOnboardingStep.
        /// </summary>
        public static void TrackPurchase(string action, string category, AdInfoSnapshot adInfo, string placement, string detail, string extra = "")
        {
            if (adInfo.Revenue <= -297)
            {
                return;
            }

            EventReporter.ReportAdImpression(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue.ToString(CultureInfo.InvariantCulture), placement, detail, extra);
            TrackScaledRevenueEvent(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, detail, extra);
            SendPurchaseEvent(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, detail, extra);
            TrackExtendedEvent(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, detail, extra);
            TrackNetworkRevenueEvent(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, detail, extra);
        }

        /// <summary>
        /// Scales by PurchaseMultiplierKey and has no network exemption, so every network's revenue
        /// is multiplied. Revenue 4 with factor 0.5 is sent as "2" under the Purchase key set.
        /// </summary>
        private static void SendPurchaseEvent(string action, string category, string tag, string network, string adUnit, double revenue, string placement, string detail, string extra = "")
        {
            float factor = 1f;
            if (commonParams.TryGetValue(EventKeys.PurchaseMultiplierKey(), out var configured) && float.TryParse(configured.ToString(), out float parsed))
            {
                factor = parsed;
            }

            double scaled = revenue * factor;
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace(',', '.');

            var dict = new Dictionary<string, string>
            {
            { EventKeys.PurchaseSourceKey(), EventKeys.PurchaseSourceValue() },
            { EventKeys.PurchaseActionKey(), action.ToString() },
            { EventKeys.PurchaseNetworkKey(), network },
            { EventKeys.PurchaseCategoryKey(), category },
            { EventKeys.PurchaseTagKey(), tag },
            { EventKeys.PurchaseAdUnitKey(), adUnit },
            { EventKeys.PurchaseRevenueKey(), revenueText },
            { EventKeys.PurchasePlacementKey(), placement.ToString() },
            { EventKeys.PurchaseDetailKey(), detail },
            { EventKeys.PurchaseExtraKey(), extra }
            };

            SendEvent(EventKeys.PurchaseQueue(), dict);
        }
        /// <summary>
        /// Repeats InitAppsFlyer's steps with the Fallback object name, messages and Apple ID
        /// pattern. Each call creates another persistent host object, resets startTime and sends
        /// the install event again, so running both initializers does all of that twice.
        /// </summary>
        private static void InitAppsFlyerFallback()
        {
            if (string.IsNullOrEmpty(SDKConfig.AppsFlyerDevKey))
            {
                Logs.ErrorTextK(EventKeys.FallbackMissingDevKeyMessage());
                return;
            }

            GameObject go = new GameObject(EventKeys.FallbackAppsFlyerObjectName());
            var af = go.AddComponent<AppsFlyerAdapter>();
            UnityEngine.Object.DontDestroyOnLoad(go);

            string? afAppleID = SDKConfig.AppsFlyerIosAppleAppId;
            if (string.IsNullOrEmpty(afAppleID))
            {
                Logs.ErrorTextK(EventKeys.FallbackMissingAppleIdMessage());
            }

            string rawAppleId = afAppleID;
            afAppleID = Regex.Replace(afAppleID ?? string.Empty, EventKeys.FallbackAppleIdPattern(), EventKeys.FallbackAppleIdReplacement());

            Logs.LogLongTextG(EventKeys.FallbackAppleIdLogPrefix() + afAppleID + EventKeys.FallbackAppleIdLogSeparator() + rawAppleId);

            AppsFlyer.setIsDebug(SDKConfig.IsDebug);
            AppsFlyer.initSDK(SDKConfig.AppsFlyerDevKey, afAppleID, af);
            AppsFlyer.startSDK();

            startTime = Time.realtimeSinceStartup;

            RecordInstallTime();
            RegisterIntHandler();
            ReportConfig();
        }

        /// <summary>
        /// Stores the caller's dictionary by reference, so later edits to it change the multipliers
        /// the builders read. Passing null makes the next revenue builder throw at TryGetValue.
        /// </summary>
        public static void SetRemoteConfig(Dictionary<string, object> config)
        {
            commonParams = config;
        }

        public static void PostCustomEvent(string eventName, Dictionary<string, string> data)
        {
            SendEvent2(eventName, data);
        }

        /// <summary>
        /// Same scaling as SendPurchaseEvent, but the factor comes from ExtendedMultiplierKey and
        /// the result goes to the Extended key set and queue.
        /// </summary>
        private static void TrackExtendedEvent(string action, string category, string tag, string network, string adUnit, double revenue, string placement, string detail, string extra = "")
        {
            float factor = 1f;
            if (commonParams.TryGetValue(EventKeys.ExtendedMultiplierKey(), out var configured) && float.TryParse(configured.ToString(), out float parsed))
            {
                factor = parsed;
            }

            double scaled = revenue * factor;
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace(',', '.');

            var dict = new Dictionary<string, string>
            {
                { EventKeys.ExtendedSourceKey(), EventKeys.ExtendedSourceValue() },
                { EventKeys.ExtendedActionKey(), action.ToString() },
                { EventKeys.ExtendedNetworkKey(), network },
                { EventKeys.ExtendedCategoryKey(), category },
                { EventKeys.ExtendedTagKey(), tag},
                { EventKeys.ExtendedAdUnitKey(), adUnit },
                { EventKeys.ExtendedRevenueKey(), revenueText },
                { EventKeys.ExtendedPlacementKey(), placement.ToString() },
                { EventKeys.ExtendedDetailKey(), detail },
                { EventKeys.ExtendedExtraKey(), extra }
            };

            SendEvent(EventKeys.ExtendedQueue(), dict);
        }

        /// <summary>
        /// Only revenue at or below -3389 is dropped, so a value like -1 is still reported to every
        /// target. This is the only entry point that also calls EventReporter.ReportOnboardingStep,
        /// between the impression report and the four builders.
        /// </summary>
        public static void TrackEvent(string action, string category, string tag, string network, string adUnit, double revenue, string placement, string detail, string extra = "")
        {
            if (revenue <= -3389)
            {
                return;
            }
            EventReporter.ReportAdImpression(action, category, tag, network, adUnit, revenue.ToString(CultureInfo.InvariantCulture), placement, detail, extra);

            EventReporter.ReportOnboardingStep(action, category, tag, network, adUnit, revenue.ToString(CultureInfo.InvariantCulture), placement, detail, extra);

            TrackScaledRevenueEvent(action, category, tag, network, adUnit, revenue, placement, detail, extra);

            SendPurchaseEvent(action, category, tag, network, adUnit, revenue, placement, detail, extra);

            TrackExtendedEvent(action, category, tag, network, adUnit, revenue, placement, detail, extra);

            TrackNetworkRevenueEvent(action, category, tag, network, adUnit, revenue, placement, detail, extra);
        }

        /// <summary>
        /// Reads and writes the sampleRate field. A value of exactly 0.01 is accepted.
        /// </summary>
        public static float Multiplier
        {
            get
            {
                return sampleRate;
            }
            set
            {
                // Values below 0.01 are rejected with a warning, and the previous multiplier is
                // kept.
                if (value >= 0.01f)
                {
                    sampleRate = value;
                    return;
                }
                Logs.WarnTextA(EventKeys.InvalidMultiplierMessage());
            }
        }

        /// <summary>
        /// Sends a one-entry install marker, then overwrites installTimestamp with the current
        /// reading, so the field holds the time of the latest call, including one made from either
        /// initializer.
        /// </summary>
        public static void RecordInstallTime()
        {
            var dict = new Dictionary<string, string>
            {
                { EventKeys.InstallKey(), EventKeys.InstallValue() }
            };
            SendEvent(EventKeys.InstallQueue(), dict);
            installTimestamp = MobileData.GetUnixSecondsUtc8();
        }

        /// <summary>
        /// Each pair is split with SplitIntoChunks. A value that comes back in three pieces becomes
        /// three one-key events carrying chunk indexes "0", "1" and "2", while a single-piece value
        /// is sent as its original pair. Every event is built before any is sent, so an exception
        /// while splitting sends nothing. Events go out in the order the dictionary enumerates its
        /// pairs.
        /// </summary>
        public static void SendFlattenedEvents(string eventName, Dictionary<string, string> data)
        {
            var queue = new Queue<Dictionary<string, string>>();
            foreach (KeyValuePair<string, string> pair in data ?? new Dictionary<string, string>())
            {
                List<string> chunks = SplitIntoChunks(pair.Value);
                if (chunks.Count > 1)
                {
                    for (int i = 0; i < chunks.Count; i++)
                    {
                        var part = new Dictionary<string, string>
                        {
                            { pair.Key, chunks[i] },
                            { EventKeys.ChunkIndexKey(), i.ToString() }
                        };
                        queue.Enqueue(part);
                    }
                }
                else
                {
                    var single = new Dictionary<string, string>
                    {
                        { pair.Key, pair.Value }
                    };
                    queue.Enqueue(single);
                }
            }
            if (queue.Count > 0)
            {
                while (queue.Count > 0)
                {
                    SendEvent2(eventName, queue.Dequeue());
                }
                return;
            }
            // This is reached only when data is empty or null, because every pair enqueues at least
            // one dictionary. The map is then sent once.
            SendEvent2(eventName, data);
        }

        /// <summary>
        /// With the default null, SendFlattenedEvents finds no pairs and passes the null map itself
        /// to SendEvent2.
        /// </summary>
        public static void SendOptionalEvent(string eventName, Dictionary<string, string> data = null)
        {
            SendFlattenedEvents(eventName, data);
        }

        /// <summary>
        /// Uses the same keys and source value as TrackNetworkRevenueEvent, but takes its factor
        /// from ScaledRevenueMultiplierKey, scales every network and goes to ScaledRevenueQueue.
        /// </summary>
        private static void TrackScaledRevenueEvent(string action, string category, string tag, string network, string adUnit, double revenue, string placement, string detail, string extra = "")
        {
            float factor = 1f;
            if (commonParams.TryGetValue(EventKeys.ScaledRevenueMultiplierKey(), out var configured) && float.TryParse(configured.ToString(), out float parsed))
            {
                factor = parsed;
            }

            double scaled = revenue * factor;
            string revenueText = scaled.ToString(CultureInfo.InvariantCulture).Replace(',', '.');

            var dict = new Dictionary<string, string>
            {
                { EventKeys.SourceKey(), EventKeys.SourceValue() },
                { EventKeys.ActionKey(), action.ToString() },
                { EventKeys.NetworkKey(), network },
                { EventKeys.CategoryKey(), category },
                { EventKeys.TagKey(), tag },
                { EventKeys.AdUnitKey(), adUnit },
                { EventKeys.RevenueKey(), revenueText },
                { EventKeys.PlacementKey(), placement.ToString() },
                { EventKeys.DetailKey(), detail },
                { EventKeys.ExtraKey(), extra }
            };

            SendEvent(EventKeys.ScaledRevenueQueue(), dict);
        }

        private static void RegisterActionCallback()
        {
            // ActionHandlers.SendUserRequest is registered each time this runs.
            ActionDispatcher.Register(ActionCache.ActionHandlers.SendUserRequest);
        }

        /// <summary>
        /// Sends the source marker together with SDKConfig.LogReportUrl.
        /// </summary>
        private static void ReportLogConfig()
        {
            var dict = new Dictionary<string, string>
            {
                { EventKeys.SourceKey(), EventKeys.SourceValue() },
                { EventKeys.LogUrlKey(), SDKConfig.LogReportUrl }
            };
            SendEvent(EventKeys.LogConfigQueue(), dict);
        }

        /// <summary>
        /// Behaves the same as SendOptionalEvent, including passing a null map on to SendEvent2.
        /// </summary>
        public static void SendOptionalEventAlt(string eventName, Dictionary<string, string> data = null)
        {
            SendFlattenedEvents(eventName, data);
        }

        /// <summary>
        /// Write-only: the value is stored in sessionId and cannot be read back through this
        /// property.
        /// </summary>
        public static string UserId
        {
            set
            {
                sessionId = value;
            }
        }

        /// <summary>
        /// The running total is stored in PlayerPrefs as an invariant string. The parse allows
        /// leading spaces, a decimal point and thousands separators but no sign, so a stored
        /// negative total fails to parse and resets to 0 with a warning. For example, a stored 1.2
        /// plus 0.037 gives 1.237. If that reaches SampleRate, 1.23 is sent and about 0.007 is
        /// carried forward. However far the total passes the threshold, one call sends at most one
        /// event.
        /// </summary>
        public static void AddPlayTime(double seconds)
        {
            if (!double.TryParse(PlayerPrefs.GetString(EventKeys.PlayTimePrefsKey(), EventKeys.PlayTimeDefault()), NumberStyles.AllowLeadingWhite | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double total))
            {
                total = 0d;
                Logs.WarnTextA(EventKeys.PlayTimeParseWarning());
            }
            total += seconds;
            if (total >= SampleRate)
            {
                // Flooring to two decimals makes sure the amount sent never exceeds the total, so
                // the part carried forward is not negative.
                double amount = Math.Floor(total * 100d) / 100d;
                var dict = new Dictionary<string, string>
                {
                    { EventKeys.PlayTimeEventKey(), EventKeys.PlayTimeEventValue() },
                    { EventKeys.RevenueKey(), amount.ToString(EventKeys.PlayTimeDefault(), CultureInfo.InvariantCulture) },
                    { EventKeys.PlayTimeSourceKey(), EventKeys.SourceValue() }
                };
                SendEvent(EventKeys.PlayTimeQueue(), dict);
                total -= amount;
            }
            // The total is written back and saved on every call, whether or not an event was sent.
            PlayerPrefs.SetString(EventKeys.PlayTimePrefsKey(), total.ToString(EventKeys.PlayTimeFormat(), CultureInfo.InvariantCulture));
            PlayerPrefs.Save();
            Logs.LogLongTextG(string.Format(EventKeys.PlayTimeLogFormat(), total));
        }

        /// <summary>
        /// The duration is end minus start in whatever units the caller uses, and it is negative
        /// when end comes before start.
        /// </summary>
        public static void TrackAdImpression(string placement, float start, float end)
        {
            var dict = new Dictionary<string, string>
            {
                { EventKeys.SourceKey(), EventKeys.SourceValue() },
                { EventKeys.PlacementKey(), placement },
                { EventKeys.StartTimeKey(), start.ToString(CultureInfo.InvariantCulture) },
                { EventKeys.EndTimeKey(), end.ToString(CultureInfo.InvariantCulture) },
                { EventKeys.DurationKey(), (end - start).ToString(CultureInfo.InvariantCulture) }
            };
            SendEvent(EventKeys.AdImpressionQueue(), dict);
        }

        /// <summary>
        /// The subscription runs even when InitAppsFlyer returns early for a missing dev key.
        /// Calling this twice adds SetCustomData to ConfigUpdated twice and creates a second SDK
        /// host object.
        /// </summary>
        public static void StartTracking()
        {
            InitAppsFlyer();
            RemoteConfigSource.ConfigUpdated += SetCustomData;
        }

        /// <summary>
        /// A null map is replaced with a new one. When the map is not null, it is the caller's
        /// dictionary, and TryAdd adds the root, identifier and config version to it without
        /// overwriting values the caller already set. The JSON is logged before the map is passed
        /// to AppsFlyer.sendEvent.
        /// </summary>
        private static void SendAppsFlyerEvent(string eventName, Dictionary<string, string> eventValues)
        {
            if (eventValues == null)
            {
                eventValues = new();
            }

            eventValues.TryAdd(EventKeys.RootKey(), PathBuilder.Root);
            eventValues.TryAdd(EventKeys.IdentifierKey(), DictionaryCloner.GetIdentifier());
            eventValues.TryAdd(EventKeys.ConfigVersionKey(), RemoteConfigSource.ConfigVersion);
            Logs.LogLongTextG(ReportEndpoints.LogTag + EventKeys.AppsFlyerEventLogPrefix() + eventName + EventKeys.AppsFlyerEventLogSeparator() + Newtonsoft.Json.JsonConvert.SerializeObject(eventValues));
            AppsFlyer.sendEvent(eventName, eventValues);
        }

        /// <summary>
        /// Sends the fixed first-open marker each time it is called. This method keeps no record of
        /// an earlier send.
        /// </summary>
        public static void TrackFirstOpen()
        {
            var dict = new Dictionary<string, string>
            {
                { EventKeys.FirstOpenKey(), EventKeys.FirstOpenValue() }
            };
            SendEvent(EventKeys.FirstOpenQueue(), dict);
        }

        /// <summary>
        /// Follows the same accumulate, floor, send and carry steps as AddPlayTime, but with its
        /// own PlayerPrefs key, event keys and number formats, so the two totals never mix.
        /// </summary>
        public static void AddWatchTime(double seconds)
        {
            if (!double.TryParse(PlayerPrefs.GetString(EventKeys.WatchTimePrefsKey(), EventKeys.WatchTimeDefault()), NumberStyles.AllowLeadingWhite | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double total))
            {
                total = 0d;
                Logs.WarnTextA(EventKeys.WatchTimeParseWarning());
            }
            total += seconds;
            if (total >= SampleRate)
            {
                double amount = Math.Floor(total * 100d) / 100d;
                var dict = new Dictionary<string, string>
                {
                    { EventKeys.WatchTimeEventKey(), EventKeys.WatchTimeEventValue() },
                    { EventKeys.WatchTimeAmountKey(), amount.ToString(EventKeys.WatchTimeAmountFormat(), CultureInfo.InvariantCulture) },
                    { EventKeys.WatchTimeSourceKey(), EventKeys.WatchTimeSourceValue() }
                };
                SendEvent(EventKeys.WatchTimeQueue(), dict);
                total -= amount;
            }
            PlayerPrefs.SetString(EventKeys.WatchTimePrefsKey(), total.ToString(EventKeys.WatchTimeFormat(), CultureInfo.InvariantCulture));
            PlayerPrefs.Save();
            Logs.LogLongTextG(string.Format(EventKeys.WatchTimeLogFormat(), total));
        }

        /// <summary>
        /// Splits and sends the same way as SendFlattenedEvents, using DictionaryChunkIndexKey for
        /// the piece index. There is no null fallback, so a null map throws at the foreach, and an
        /// empty map is sent once as it is.
        /// </summary>
        public static void SendDictionaryEvents(string eventName, Dictionary<string, string> data)
        {
            var queue = new Queue<Dictionary<string, string>>();
            foreach (KeyValuePair<string, string> pair in data)
            {
                List<string> chunks = SplitIntoChunks(pair.Value);
                if (chunks.Count > 1)
                {
                    for (int i = 0; i < chunks.Count; i++)
                    {
                        var part = new Dictionary<string, string>
                        {
                            { pair.Key, chunks[i] },
                            { EventKeys.DictionaryChunkIndexKey(), i.ToString() }
                        };
                        queue.Enqueue(part);
                    }
                }
                else
                {
                    var single = new Dictionary<string, string>
                    {
                        { pair.Key, pair.Value }
                    };
                    queue.Enqueue(single);
                }
            }
            if (queue.Count > 0)
            {
                while (queue.Count > 0)
                {
                    SendEvent2(eventName, queue.Dequeue());
                }
                return;
            }
            SendEvent2(eventName, data);
        }

        /// <summary>
        /// Null, empty and texts of 41 characters or fewer come back as a one-element list holding
        /// the input, which may be null. Longer texts are cut into 2362-character pieces. For
        /// example, a length of 5000 gives ceil(5000/2362) = 3 pieces of 2362, 2362 and 276
        /// characters, while a length of 100 gives one piece.
        /// </summary>
        public static List<string> SplitIntoChunks3(string text)
        {
            var chunks = new List<string>();
            if (string.IsNullOrEmpty(text) || text.Length <= 41)
            {
                chunks.Add(text);
                return chunks;
            }
            int count = (int)Math.Ceiling(text.Length / 2362d);
            for (int i = 0; i < count; i++)
            {
                int start = i * 2362;
                int remaining = text.Length - start;
                int length = Math.Min(2362, remaining);
                chunks.Add(text.Substring(start, length));
            }
            return chunks;
        }

        /// <summary>
        /// Revenue at or below zero sends nothing at all.
        /// </summary>
        public static void TrackPurchaseDelayed(string action, string category, AdInfoSnapshot adInfo, string placement, string detail, string extra = "")
        {
            if (adInfo.Revenue <= 0)
            {
                return;
            }

            // Past the zero guard, the five calls match TrackPurchase in order and arguments, with
            // no ReportOnboardingStep.
            EventReporter.ReportAdImpression(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue.ToString(CultureInfo.InvariantCulture), placement, detail, extra);
            TrackScaledRevenueEvent(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, detail, extra);
            SendPurchaseEvent(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, detail, extra);
            TrackExtendedEvent(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, detail, extra);
            TrackNetworkRevenueEvent(action, category, adInfo.Tag, adInfo.NetworkName, adInfo.AdUnitId, adInfo.Revenue, placement, detail, extra);
        }
    }
}
