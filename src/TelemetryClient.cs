/*
 * Sends JSON payloads to three fixed URLs and keeps several identifiers and one server-supplied
 * value in PlayerPrefs. Each Send method serializes an EventBatch or ReportPayload, passes the
 * JSON with a prefix to Logs.LogLongTextG, and hands a SendRequest iterator to
 * CoroutineManager.Instance.LaunchRoutine. SendRequest uploads the body and reports the outcome to
 * one of three cached callbacks in ResponseHandlers, chosen by the target URL. Responses from
 * startupUrl go to ParseAndStoreToken, which writes the first regex-matching nested value under
 * storedValueKey; the ReadStoredKeyOrDefault and LoadStoredValue methods read that key and
 * otherwise return a constant. The LoadOrCreate Id methods read, default and persist identifiers
 * under their own keys, and the remaining getters return URLs, reachability labels, millisecond
 * counts or hashes of baseAddress joined with two strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OPS.Obfuscator.Attribute;
using UnityEngine;
using UnityEngine.Networking;
namespace HttpRequests
{
    /// <summary>
    /// Holds only static members, so every caller shares one set of URLs, one started flag, one set
    /// of cached callbacks and the same PlayerPrefs entries.
    /// </summary>
    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class TelemetryClient
    {

        /// <summary>
        /// Maps Application.internetReachability to one of three constants: carrier data, local
        /// area network, or a third value used both for NotReachable and for anything else. The
        /// property is read again for each comparison, so a connectivity change between reads can
        /// move the result to a later branch; going from Wi-Fi to offline between the first and
        /// second read returns the offline constant.
        /// </summary>
        public static string GetNetworkTagPrimary()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.CmmKbCgBUZzl();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.cjk();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.cjl();
            }
            else
            {
                // Reached only for a reachability value outside the three named ones, which is
                // treated the same as no connection.
                return HttpSupport.EventKeys.cjl();
            }
        }

        /// <summary>
        /// Returns the identifier under one PlayerPrefs key, falling back to constants and writing
        /// the result back so later calls take the early return. LoadOrCreatePrimaryId,
        /// LoadOrCreateStoredIdB and LoadOrCreateStoredIdC use the same key and constants, so all
        /// four share one stored entry.
        /// </summary>
        public static string LoadOrCreateStoredId()
        {
            // The initial default is the result when the key is missing, so a first call on a
            // fresh install can still persist something.
            string aid = HttpSupport.EventKeys.QOzjT2l_jBrA();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.hwiNxupuQfB0()))
            {
                aid = PlayerPrefs.GetString(HttpSupport.EventKeys.hwiNxupuQfB0());
                // A stored value is returned unchanged unless it is empty or equals a sentinel
                // constant. In both of those cases control falls through with aid holding the
                // stored text, not the initial default.
                if (!string.IsNullOrEmpty(aid) && !aid.Equals(HttpSupport.EventKeys.oXepGlaNnulw()))
                {
                    return aid;
                }
            }
            // Only an empty string gets this replacement. A stored sentinel is non-empty, so it
            // keeps its value and goes on to the write check. For example, a stored empty string
            // becomes the second default and is then saved if it differs from the exclusion
            // constant.
            if (string.IsNullOrEmpty(aid))
            {
                aid = HttpSupport.EventKeys.hdmdeXfmJSHY();
            }
            // After this write the next call normally returns early. A value equal to the
            // exclusion constant is returned but not saved, so every later call repeats the full
            // fallback path.
            if (!string.IsNullOrEmpty(aid) && !aid.Equals(HttpSupport.EventKeys.cje()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.hwiNxupuQfB0(), aid);
            }
            return aid;
        }

        /// <summary>
        /// Returns whatever ParseAndStoreToken last wrote under storedValueKey, or a constant if
        /// nothing has been stored. HasKey is checked first because PlayerPrefs.GetString on a
        /// missing key returns an empty string instead of this constant.
        /// </summary>
        public static string LoadStoredValueOrDefault()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.VsWDKLiaCChe();
            }
        }

        /// <summary>
        /// One constant serves here as the sentinel, the replacement for an empty value and the
        /// write exclusion. If the key is missing, the initial default is saved unless it equals
        /// that constant. If the stored text is empty, it becomes the constant and is returned
        /// without being written, so the key keeps its empty value and later calls repeat this
        /// path.
        /// </summary>
        public static string LoadOrCreateSecondaryId()
        {
            string gaid = HttpSupport.EventKeys.UPjhgTnlBEH9();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.HPl3xcZ8cdj4()))
            {
                gaid = PlayerPrefs.GetString(HttpSupport.EventKeys.HPl3xcZ8cdj4());
                if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.QWdEUdIiapCJ()))
                {
                    return gaid;
                }
            }

            if (string.IsNullOrEmpty(gaid))
            {
                gaid = HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
            // Because this excludes the same constant that replaced an empty value, this method
            // never writes the sentinel to the key.
            if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.QWdEUdIiapCJ()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.HPl3xcZ8cdj4(), gaid);
            }
            return gaid;
        }

        /// <summary>
        /// Sends the startup request at most once while the started flag stays true.
        /// StartIfNotStarted checks and sets the same flag, so whichever runs first sends and the
        /// other does nothing. The flag is set before sending, so a failed request is not retried
        /// by calling again. The SendEmpty methods post to the same URL without reading or setting
        /// the flag.
        /// </summary>
        public static void EnsureInitialized()
        {
            if (!started)
            {
                started = true;
                SendStartupEvent();
            }
        }

        /// <summary>
        /// This key links the writer and the readers: ParseAndStoreToken writes it, and the
        /// ReadStoredKeyOrDefault and LoadStoredValue methods read it. The static readonly
        /// initializers run once, before first use of the class, so these values do not change
        /// while the class is loaded.
        /// </summary>
        static readonly string storedValueKey = HttpSupport.EventKeys._s4wqb9YDiEH();
        /// <summary>
        /// Used both as a returned value and as the prefix that every signing method puts before
        /// its two inputs, so changing it changes every computed hash.
        /// </summary>
        static readonly string baseAddress = HttpSupport.EventKeys.cji();
        /// <summary>
        /// Bodies sent to startupUrl are empty batches whose responses reach ParseAndStoreToken.
        /// eventUrl receives event batches answered through LogOnSuccess, and reportUrl receives
        /// ReportPayload bodies answered through LogOnSuccess2.
        /// </summary>
        static readonly string startupUrl = HttpSupport.EventKeys.aEMRgYKOXtaB();
        static readonly string eventUrl = HttpSupport.EventKeys.cjj();
        static readonly string reportUrl = HttpSupport.EventKeys._W8ocap__8Aq();

        /// <summary>
        /// Only EnsureInitialized and StartIfNotStarted read or set this flag; the Send methods
        /// ignore it.
        /// </summary>
        private static bool started = false;
        /// <summary>
        /// Concatenates baseAddress, first and second with no separator and returns
        /// KeyFileGuard.ComputeMd5Text of that text. With no separator, ("ab", "c") and ("a", "bc")
        /// give the same input text, and a null argument concatenates as an empty string, so (null,
        /// "x") matches ("", "x"). ComputeSignature, SignWithBaseUrl, ComputeHashedPair,
        /// SignQueryPair, ComputeQueryHash, ComputeChecksumPair, ComputeSignedPair,
        /// ComputeTokenPair and ComputeDigestPair build the identical text.
        /// </summary>
        public static string SignPair(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        /// <summary>
        /// Returns eventUrl, the same field returned by GetAnalyticsEndpoint, GetSecondaryEndpoint,
        /// GetUploadEndpoint, GetBatchEndpoint and other getters.
        /// </summary>
        public static string GetEventEndpoint()
        {
            return eventUrl;
        }

        /// <summary>
        /// Posts a batch built from an empty array to startupUrl, so the response goes to
        /// ParseAndStoreToken and may replace the value under storedValueKey. This method does not
        /// wait for the response. Code that needs the new stored value must read it after the
        /// callback has run.
        /// </summary>
        public static void SendEmptyInitEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.y51nQtUbJfeR() + json);
            // Calling SendRequest only builds the iterator; no request is created until
            // LaunchRoutine advances it. The conditional creates the startup callback on first use
            // and stores it in OnStartupResponse, so later startup sends reuse that one delegate.
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        /// <summary>
        /// Same lookup as LoadStoredValueOrDefault with a different fallback constant. The
        /// ReadStoredKeyOrDefault variants differ only in the value they return before any response
        /// has been stored.
        /// </summary>
        public static string ReadStoredKeyOrDefaultA()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.cjh();
            }
        }

        /// <summary>
        /// Counts milliseconds from midnight on the first day of year 8 to the current UTC time and
        /// returns the count as decimal text. The reference DateTime has Unspecified kind, and
        /// subtraction compares ticks without converting, so no time-zone shift is applied.
        /// Convert.ToInt64 rounds to the nearest integer with ties to even: 1500.5 ms becomes 1500
        /// and 1501.5 ms becomes 1502.
        /// </summary>
        public static string GetMillisYear8()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(8, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// Same three-way reachability selection as GetNetworkTagPrimary, with a second set of
        /// constants. GetConnectionKindLabel, GetConnectionKindLabelB, GetConnectionKindLabelC and
        /// GetConnectionKindCode return the same constants as this method.
        /// </summary>
        public static string GetConnectionKindLabelD()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.Km4r9dLbHxpZ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.uJZ2YIdZshPi();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
            else
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
        }

        /// <summary>
        /// Serializes the given strings as an EventBatch, passes the prefixed JSON to
        /// Logs.LogLongTextG and posts it to eventUrl. With no arguments, params supplies an empty
        /// array. The response goes to LogOnSuccess, which ignores the returned text.
        /// </summary>
        public static void SendTrackedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.EB0DkIwEae8F() + json);
            // Every eventUrl sender shares this callback field, so whichever send runs first
            // creates the delegate that all the others reuse.
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        /// <summary>
        /// Returns reportUrl, the target of SendQuadEvent, SendQuadReport and SendQuadMarker, the
        /// same as GetTertiaryEndpoint and the other report-named getters.
        /// </summary>
        public static string GetLogEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Same year-8 reference and rounding as GetMillisYear8.
        /// </summary>
        public static string GetNowMillisYear8()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(8, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static string GetAnalyticsEndpoint()
        {
            return eventUrl;
        }

        /// <summary>
        /// Same body, endpoint and callback as SendTrackedEvent, except for the log prefix, which
        /// it shares with SendBufferedEvent, SendCachedEvent, SendPendingEvent and SendLoggedEvent.
        /// </summary>
        public static void SendQueuedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.ilPm9Qo7Sn4P() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        /// <summary>
        /// Falls back to the same constant as LoadStoredValueOrDefault and ReadStoredKeyOrDefaultH.
        /// </summary>
        public static string ReadStoredKeyOrDefaultB()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.VsWDKLiaCChe();
            }
        }

        public static int GetDefaultTimeout()
        {
            return 0;
        }

        /// <summary>
        /// Same log prefix, body, endpoint and callback as SendQueuedEvent, so their log lines
        /// cannot be told apart.
        /// </summary>
        public static void SendBufferedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.ilPm9Qo7Sn4P() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        public static string ReadStoredKeyOrDefaultC()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.cjh();
            }
        }

        /// <summary>
        /// This is the send that EnsureInitialized and StartIfNotStarted trigger. Apart from its
        /// log prefix it matches SendEmptyInitEvent. Calling it directly repeats the startup
        /// exchange without touching the started flag.
        /// </summary>
        public static void SendStartupEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.zRhBFXo_0ki3() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        /// <summary>
        /// Serializes values to JSON text and passes eventName and that text as the two elements of
        /// PostEventPayload's params array. The dictionary therefore reaches EventBatch as a
        /// string, not as a nested object: eventName "e" with {"k":"v"} gives the elements "e" and
        /// {"k":"v"} as text. A null dictionary serializes to the text null.
        /// </summary>
        public static void PostDictionaryPayload(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        /// <summary>
        /// Same body as PostDictionaryPayload. SendDictionaryEvent, SendDictionaryReport,
        /// SendDictionaryMetrics, SendDictionaryTelemetry, SendDictionaryLog, SendDictionaryBeacon,
        /// SendDictionaryHeartbeat and SendDictionaryTrace forward the same way.
        /// </summary>
        public static void PostDictionaryBatch(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        /// <summary>
        /// Falls back to a third constant, shared with ReadStoredKeyOrDefaultE, G and K.
        /// </summary>
        public static string ReadStoredKeyOrDefaultD()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.Bm6e24qPxaoi();
            }
        }

        /// <summary>
        /// Same key, defaults, sentinel and exclusion as LoadOrCreateStoredId, so once a value is
        /// stored both methods return it.
        /// </summary>
        public static string LoadOrCreatePrimaryId()
        {
            string aid = HttpSupport.EventKeys.QOzjT2l_jBrA();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.hwiNxupuQfB0()))
            {
                aid = PlayerPrefs.GetString(HttpSupport.EventKeys.hwiNxupuQfB0());
                if (!string.IsNullOrEmpty(aid) && !aid.Equals(HttpSupport.EventKeys.oXepGlaNnulw()))
                {
                    return aid;
                }
            }
            if (string.IsNullOrEmpty(aid))
            {
                aid = HttpSupport.EventKeys.hdmdeXfmJSHY();
            }
            if (!string.IsNullOrEmpty(aid) && !aid.Equals(HttpSupport.EventKeys.cje()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.hwiNxupuQfB0(), aid);
            }
            return aid;
        }

        /// <summary>
        /// Uses its own key and four separate constants: the initial default, the sentinel that
        /// forces the fallback path, the replacement for an empty value, and the write exclusion. A
        /// stored sentinel is non-empty, so it skips the replacement and is written back to the key
        /// unless it also equals the exclusion constant. LoadOrCreateTertiaryId uses the same key
        /// and constants.
        /// </summary>
        public static string LoadOrCreateBackupId()
        {
            string gaid = HttpSupport.EventKeys.ZMLvkeJ5tBak();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.zEP944534Asd()))
            {
                gaid = PlayerPrefs.GetString(HttpSupport.EventKeys.zEP944534Asd());
                if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.tSGvvQkCnD0b()))
                {
                    return gaid;
                }
            }

            if (string.IsNullOrEmpty(gaid))
            {
                gaid = HttpSupport.EventKeys.Y2y0K0_foBSj();
            }
            if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys._3s09BSU7RaK()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.zEP944534Asd(), gaid);
            }
            return gaid;
        }

        /// <summary>
        /// Returns startupUrl, the URL whose responses feed ParseAndStoreToken; GetSessionEndpoint,
        /// GetLoginEndpoint, GetAuthEndpoint and the other startup-named getters return it too.
        /// </summary>
        public static string GetPrimaryEndpoint()
        {
            return startupUrl;
        }

        /// <summary>
        /// Returns a constant that GetBuildFlavor and GetChannelName also return.
        /// </summary>
        public static string GetConfiguredTag()
        {
            return HttpSupport.EventKeys.gDHJu5YoeMZd();
        }

        public static string GetTertiaryEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Builds the same text as SignPair, so ComputeSignature("a", "b") and SignPair("a", "b")
        /// both hash baseAddress + "ab".
        /// </summary>
        public static string ComputeSignature(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        /// <summary>
        /// Same key and constants as LoadOrCreateSecondaryId and LoadOrCreateFallbackIdB, so all
        /// three read and write one entry.
        /// </summary>
        public static string LoadOrCreateFallbackId()
        {
            string gaid = HttpSupport.EventKeys.UPjhgTnlBEH9();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.HPl3xcZ8cdj4()))
            {
                gaid = PlayerPrefs.GetString(HttpSupport.EventKeys.HPl3xcZ8cdj4());
                if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.QWdEUdIiapCJ()))
                {
                    return gaid;
                }
            }

            if (string.IsNullOrEmpty(gaid))
            {
                gaid = HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
            if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.QWdEUdIiapCJ()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.HPl3xcZ8cdj4(), gaid);
            }
            return gaid;
        }

        /// <summary>
        /// Returns baseAddress, the same prefix that the signing methods put before their inputs.
        /// </summary>
        public static string GetBaseUrl()
        {
            return baseAddress;
        }

        public static string GetBaseAddress()
        {
            return baseAddress;
        }

        public static string SignWithBaseUrl(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        public static string GetLogEndpointAlt()
        {
            return reportUrl;
        }

        /// <summary>
        /// Forwards through PostEventPayload, so the log prefix is PostEventPayload's own, not one
        /// of the prefixes used by the other eventUrl senders.
        /// </summary>
        public static void SendDictionaryEvent(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        public static int GetDefaultStatusCode()
        {
            return 0;
        }

        public static string ComputeHashedPair(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        public static int GetDefaultRetryCount()
        {
            return 0;
        }

        public static string GetSessionEndpoint()
        {
            return startupUrl;
        }

        /// <summary>
        /// Same log prefix, endpoint and callback as SendEmptyInitEvent and SendEmptyRefresh.
        /// </summary>
        public static void SendEmptyStartEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.y51nQtUbJfeR() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        public static string GetReportEndpoint()
        {
            return reportUrl;
        }

        public static string GetErrorEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Despite its name, this posts to eventUrl through PostEventPayload, not to reportUrl.
        /// </summary>
        public static void SendDictionaryReport(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        public static string GetBaseUrlForReports()
        {
            return baseAddress;
        }

        /// <summary>
        /// Builds a ReportPayload from the four strings in argument order and posts it to
        /// reportUrl, with the response going to LogOnSuccess2. Because the payload takes its
        /// arguments by position, swapping two arguments swaps the fields they fill.
        /// </summary>
        public static void SendQuadEvent(string first, string second, string third, string fourth)
        {
            string json = JsonConvert.SerializeObject(new ReportPayload(first, second, third, fourth));
            Logs.LogLongTextG(HttpSupport.EventKeys.IWL7dXJ6S_oN() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(reportUrl, json, ResponseHandlers.OnReportResponse != null ? ResponseHandlers.OnReportResponse : ResponseHandlers.OnReportResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess2)));
        }

        public static string GetCrashEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Milliseconds since the Unix epoch as decimal text, with the same ties-to-even rounding
        /// as GetMillisYear8; a clock 1.25 seconds past the epoch gives "1250". GetUnixEpochMillis
        /// and its numbered variants compute the same value.
        /// </summary>
        public static string GetUnixEpochMillis2()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static int GetDefaultLevel()
        {
            return 0;
        }

        /// <summary>
        /// Same body as EnsureInitialized, sharing its started flag.
        /// </summary>
        public static void StartIfNotStarted()
        {
            if (!started)
            {
                started = true;
                SendStartupEvent();
            }
        }

        /// <summary>
        /// Returns the constant that LoadOrCreateSecondaryId uses as its initial default and that
        /// ReadStoredKeyOrDefaultM returns when nothing is stored.
        /// </summary>
        public static string GetSessionToken()
        {
            return HttpSupport.EventKeys.UPjhgTnlBEH9();
        }

        public static string GetBaseUrlForAuth()
        {
            return baseAddress;
        }

        /// <summary>
        /// Differs from GetMillisYear8 only in the reference year. For the same instant its result
        /// is smaller by year 8's length: 366 days × 86,400,000 = 31,622,400,000 ms, since year 8
        /// is a leap year in the proleptic Gregorian calendar DateTime uses.
        /// </summary>
        public static string GetMillisYear9()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(9, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static string GetBaseUrlForLogs()
        {
            return baseAddress;
        }

        /// <summary>
        /// Reference year 29: for the same instant the result is smaller than GetMillisYear8's by
        /// 7,671 days (21 years including six leap years), which is 662,774,400,000 ms. Counts from
        /// different reference years cannot be compared or mixed.
        /// </summary>
        public static string GetMillisYear29()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(29, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// Returns eventUrl.
        /// </summary>
        public static string GetSecondaryEndpoint()
        {
            return eventUrl;
        }

        /// <summary>
        /// Falls back to a fourth constant, shared with ReadStoredKeyOrDefaultL.
        /// </summary>
        public static string LoadStoredValueOrFallback()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.RtYHD73PhNhZ();
            }
        }

        public static string GetPrimaryEndpointLegacy()
        {
            return startupUrl;
        }

        public static string GetUnixEpochMillis3()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static int GetDefaultBatchSize()
        {
            return 0;
        }

        /// <summary>
        /// Returns a constant that GetBundleIdentifier, GetPackageName and GetProductId also
        /// return.
        /// </summary>
        public static string GetAppIdentifier()
        {
            return HttpSupport.EventKeys.n6I3I27POtdQ();
        }

        /// <summary>
        /// Same reachability selection with a third set of constants; GetNetworkTierLabelB and
        /// GetNetworkTierLabelC match it.
        /// </summary>
        public static string GetNetworkTierLabel()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.DpwpLbMThllg();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.xyv86cIULJkh();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.gSW7aWzVUsg9();
            }
            else
            {
                return HttpSupport.EventKeys.gSW7aWzVUsg9();
            }
        }

        public static string GetBaseUrlForMetrics()
        {
            return baseAddress;
        }

        public static string GetDiagnosticsEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Another forwarder to PostEventPayload; like the other dictionary senders, it turns the
        /// dictionary into one JSON string element.
        /// </summary>
        public static void SendDictionaryMetrics(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        public static void SendDictionaryTelemetry(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        public static void SendDictionaryLog(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        /// <summary>
        /// Shares its log prefix with PostEventPayload, SendStampedEvent and SendRetriedEvent.
        /// Their log lines cannot be told apart, though the request and callback match the other
        /// eventUrl senders.
        /// </summary>
        public static void SendDeferredEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.y6DL7zgGErWV() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        /// <summary>
        /// The only eventUrl sender with this log prefix; the body, endpoint and callback match
        /// SendTrackedEvent.
        /// </summary>
        public static void SendDelayedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.TUL56obZMmQA() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        public static string GetLoginEndpoint()
        {
            return startupUrl;
        }

        public static string SignQueryPair(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        /// <summary>
        /// Same as SendQuadEvent except for its log prefix; SendQuadMarker uses SendQuadEvent's
        /// prefix.
        /// </summary>
        public static void SendQuadReport(string first, string second, string third, string fourth)
        {
            string json = JsonConvert.SerializeObject(new ReportPayload(first, second, third, fourth));
            Logs.LogLongTextG(HttpSupport.EventKeys.a4r0RVN4TNzI() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(reportUrl, json, ResponseHandlers.OnReportResponse != null ? ResponseHandlers.OnReportResponse : ResponseHandlers.OnReportResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess2)));
        }

        public static string GetUnixEpochMillis4()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static string GetDebugEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Despite its name, this posts to startupUrl. Each response therefore runs
        /// ParseAndStoreToken and can replace the value under storedValueKey.
        /// </summary>
        public static void SendEmptyHeartbeat()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.B4nbsfLehkj9() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        public static string GetHeartbeatEndpoint()
        {
            return reportUrl;
        }

        public static string GetUploadEndpoint()
        {
            return eventUrl;
        }

        /// <summary>
        /// Returns a fourth set of constants. The offline constant is the same one
        /// LoadOrCreateSecondaryId treats as its sentinel. GetNetworkTierCode,
        /// GetNetworkTierCodeAlt, GetConnectionTierLabelB and GetConnectionTierLabelC return the
        /// same constants.
        /// </summary>
        public static string GetConnectionTierLabel()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.TrrjCCeMh0QJ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.cej();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
            else
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
        }

        /// <summary>
        /// Returns a constant.
        /// </summary>
        public static string GetRegionCode()
        {
            return HttpSupport.EventKeys.cjg();
        }

        public static string ReadStoredKeyOrDefaultE()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.Bm6e24qPxaoi();
            }
        }

        public static string GetConnectionKindLabel()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.Km4r9dLbHxpZ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.uJZ2YIdZshPi();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
            else
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
        }

        public static string GetHandshakeEndpoint()
        {
            return startupUrl;
        }

        /// <summary>
        /// Final stop for every dictionary sender: its arguments become the EventBatch, which is
        /// logged with this prefix and posted to eventUrl with the shared LogOnSuccess callback.
        /// When called as (name, json), it sends a two-element batch.
        /// </summary>
        public static void PostEventPayload(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.y6DL7zgGErWV() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        public static string ReadStoredKeyOrDefaultF()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.cjh();
            }
        }

        public static string GetMetricsEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Sends one request and reports its outcome. The HTTP method, the header name and the
        /// header value all come from constants, and the body is the UTF-8 encoding of the JSON
        /// text. Outcomes are logged whether or not a callback is given; a null callback only skips
        /// the notification.
        /// </summary>
        private static IEnumerator SendRequest(string url, string body, Action<bool, string> callback = null)
        {
            using (var request = new UnityWebRequest(url, HttpSupport.EventKeys.cjc()))
            {
                // The upload is byte-based, so a non-ASCII character such as é adds two bytes, and
                // the uploaded length can exceed body.Length.
                request.uploadHandler = new UploadHandlerRaw(System.Text.Encoding.UTF8.GetBytes(body));
                // Without this handler, downloadHandler would be null, and reading its text in the
                // success branch would fail.
                request.downloadHandler = new DownloadHandlerBuffer();
                request.SetRequestHeader(HttpSupport.EventKeys.t2C0rv05I_RL(), HttpSupport.EventKeys.fZHJUJqEdLQD());
                // The coroutine resumes here only after Unity finishes the request, on a later
                // frame, long after the Send method that launched it has returned.
                yield return request.SendWebRequest();
                // Only ConnectionError and ProtocolError report failure; an HTTP 404 becomes
                // ProtocolError and gives false with request.error. Every other result, including
                // DataProcessingError, takes the success branch with the downloaded text.
                if (request.result == UnityWebRequest.Result.ConnectionError || request.result == UnityWebRequest.Result.ProtocolError)
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.An69CgqJdXoZ() + request.error);
                    callback?.Invoke(false, request.error);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.U90EC4LOIfI4() + request.downloadHandler.text);
                    // The callback runs inside the using block, before the request is disposed, so
                    // the downloaded text is read while the handler still exists.
                    callback?.Invoke(true, request.downloadHandler.text);
                }
            }
        }

        /// <summary>
        /// Same Unix-epoch count as GetUnixEpochMillis.
        /// </summary>
        public static string GetUnixEpochMillis5()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// Falls back to the same constant as ReadStoredKeyOrDefaultD.
        /// </summary>
        public static string ReadStoredKeyOrDefaultG()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.Bm6e24qPxaoi();
            }
        }

        /// <summary>
        /// Posts an empty batch to startupUrl with a log prefix it shares with
        /// SendEmptySessionEvent, SendEmptyLaunchEvent, SendEmptyCloseEvent and
        /// SendEmptyFlushEvent; responses go to ParseAndStoreToken.
        /// </summary>
        public static void SendEmptyCheckpoint()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.R7ZdjpT2Hs_o() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        /// <summary>
        /// Same constants and order as GetConnectionTierLabel.
        /// </summary>
        public static string GetNetworkTierCode()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.TrrjCCeMh0QJ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.cej();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
            else
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
        }

        public static string GetNetworkTierCodeAlt()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.TrrjCCeMh0QJ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.cej();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
            else
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
        }

        /// <summary>
        /// Same log prefix and request as SendEmptyInitEvent.
        /// </summary>
        public static void SendEmptyRefresh()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.y51nQtUbJfeR() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        public static string GetBatchEndpoint()
        {
            return eventUrl;
        }

        /// <summary>
        /// Same key and four constants as LoadOrCreateBackupId, so both share one stored entry.
        /// </summary>
        public static string LoadOrCreateTertiaryId()
        {
            string gaid = HttpSupport.EventKeys.ZMLvkeJ5tBak();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.zEP944534Asd()))
            {
                gaid = PlayerPrefs.GetString(HttpSupport.EventKeys.zEP944534Asd());
                if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.tSGvvQkCnD0b()))
                {
                    return gaid;
                }
            }

            if (string.IsNullOrEmpty(gaid))
            {
                gaid = HttpSupport.EventKeys.Y2y0K0_foBSj();
            }
            if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys._3s09BSU7RaK()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.zEP944534Asd(), gaid);
            }
            return gaid;
        }

        public static string GetStreamEndpoint()
        {
            return eventUrl;
        }

        public static string GetSyncEndpoint()
        {
            return startupUrl;
        }

        /// <summary>
        /// Same constants as GetConnectionKindLabelD.
        /// </summary>
        public static string GetConnectionKindCode()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.Km4r9dLbHxpZ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.uJZ2YIdZshPi();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
            else
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
        }

        /// <summary>
        /// Returns the same constant as GetAppIdentifier.
        /// </summary>
        public static string GetBundleIdentifier()
        {
            return HttpSupport.EventKeys.n6I3I27POtdQ();
        }

        public static string GetFlushEndpoint()
        {
            return eventUrl;
        }

        public static string GetRegisterEndpoint()
        {
            return startupUrl;
        }

        public static string GetBuildFlavor()
        {
            return HttpSupport.EventKeys.gDHJu5YoeMZd();
        }

        public static string GetTrackEndpoint()
        {
            return eventUrl;
        }

        /// <summary>
        /// Same year-8 count as GetMillisYear8.
        /// </summary>
        public static string GetEpochMillisYear8()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(8, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// Another startupUrl sender whose response can rewrite the value under storedValueKey.
        /// </summary>
        public static void SendEmptySessionEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.R7ZdjpT2Hs_o() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        public static string ReadStoredKeyOrDefaultH()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.VsWDKLiaCChe();
            }
        }

        /// <summary>
        /// Despite its name, the count starts at year 8, not at the Unix epoch. For the same
        /// instant it exceeds GetUnixEpochMillis by 61,914,758,400,000 ms, the span of 716,606 days
        /// between the two reference dates.
        /// </summary>
        public static string GetTimestampYear8()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(8, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static string ComputeQueryHash(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        public static string GetAuditEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// No timestamp is added here; the batch holds only the given strings and is posted to
        /// eventUrl like PostEventPayload.
        /// </summary>
        public static void SendStampedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.y6DL7zgGErWV() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        /// <summary>
        /// Uses its own key with five constants: initial default, sentinel, empty-value replacement
        /// and write exclusion. The steps match LoadOrCreateStoredId, and LoadOrCreateSessionId
        /// shares the same key and constants.
        /// </summary>
        public static string LoadOrCreateQuaternaryId()
        {
            string gaid = HttpSupport.EventKeys.ahZGeTt1CvKT();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.DUZFbpLxZK7F()))
            {
                gaid = PlayerPrefs.GetString(HttpSupport.EventKeys.DUZFbpLxZK7F());
                if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.rPq4Dn6H53eA()))
                {
                    return gaid;
                }
            }

            if (string.IsNullOrEmpty(gaid))
            {
                gaid = HttpSupport.EventKeys.cjo();
            }
            if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.nOEKTlbTbvl8()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.DUZFbpLxZK7F(), gaid);
            }
            return gaid;
        }

        /// <summary>
        /// Same key and constants as LoadOrCreateStoredId.
        /// </summary>
        public static string LoadOrCreateStoredIdB()
        {
            string aid = HttpSupport.EventKeys.QOzjT2l_jBrA();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.hwiNxupuQfB0()))
            {
                aid = PlayerPrefs.GetString(HttpSupport.EventKeys.hwiNxupuQfB0());
                if (!string.IsNullOrEmpty(aid) && !aid.Equals(HttpSupport.EventKeys.oXepGlaNnulw()))
                {
                    return aid;
                }
            }
            if (string.IsNullOrEmpty(aid))
            {
                aid = HttpSupport.EventKeys.hdmdeXfmJSHY();
            }
            if (!string.IsNullOrEmpty(aid) && !aid.Equals(HttpSupport.EventKeys.cje()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.hwiNxupuQfB0(), aid);
            }
            return aid;
        }

        /// <summary>
        /// Same constants as GetNetworkTierLabel.
        /// </summary>
        public static string GetNetworkTierLabelB()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.DpwpLbMThllg();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.xyv86cIULJkh();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.gSW7aWzVUsg9();
            }
            else
            {
                return HttpSupport.EventKeys.gSW7aWzVUsg9();
            }
        }

        /// <summary>
        /// Same prefix and request as SendQueuedEvent.
        /// </summary>
        public static void SendCachedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.ilPm9Qo7Sn4P() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        /// <summary>
        /// Posts an empty batch to startupUrl, with a log prefix shared only with SendEmptyBeacon.
        /// </summary>
        public static void SendEmptyAuditEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.vxg5SPEPf2KE() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        /// <summary>
        /// Same prefix and request as SendQueuedEvent.
        /// </summary>
        public static void SendPendingEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.ilPm9Qo7Sn4P() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        /// <summary>
        /// Uses its own key and four constants, following the same read, fallback and write-back
        /// steps as LoadOrCreateBackupId.
        /// </summary>
        public static string LoadOrCreateQuinaryId()
        {
            string gaid = HttpSupport.EventKeys.b2pff9vOSCCV();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.LQDLb84q9fXw()))
            {
                gaid = PlayerPrefs.GetString(HttpSupport.EventKeys.LQDLb84q9fXw());
                if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.cjn()))
                {
                    return gaid;
                }
            }

            if (string.IsNullOrEmpty(gaid))
            {
                gaid = HttpSupport.EventKeys.wfWmlLEefgbN();
            }
            if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.ASlYgeXLSRWP()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.LQDLb84q9fXw(), gaid);
            }
            return gaid;
        }

        /// <summary>
        /// Posts an empty batch to startupUrl, with the prefix shared by SendEmptyHeartbeat,
        /// SendEmptyTickEvent and SendEmptyKeepAlive.
        /// </summary>
        public static void SendEmptyPingEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.B4nbsfLehkj9() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        /// <summary>
        /// Same constants as GetConnectionKindLabelD.
        /// </summary>
        public static string GetConnectionKindLabelB()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.Km4r9dLbHxpZ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.uJZ2YIdZshPi();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
            else
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
        }

        /// <summary>
        /// Same request and log prefix as SendEmptyPingEvent.
        /// </summary>
        public static void SendEmptyTickEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.B4nbsfLehkj9() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        public static string GetMonitorEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Falls back to the same constant as ReadStoredKeyOrDefaultA.
        /// </summary>
        public static string ReadStoredKeyOrDefaultI()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.cjh();
            }
        }

        public static string GetBaseUrlForSync()
        {
            return baseAddress;
        }

        /// <summary>
        /// Same prefix and request as SendQueuedEvent.
        /// </summary>
        public static void SendLoggedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.ilPm9Qo7Sn4P() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        public static string GetFeedbackEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Same constants as GetConnectionKindLabelD.
        /// </summary>
        public static string GetConnectionKindLabelC()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.Km4r9dLbHxpZ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.uJZ2YIdZshPi();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
            else
            {
                return HttpSupport.EventKeys.sNGakkBrIbik();
            }
        }

        public static int GetDefaultPriority()
        {
            return 0;
        }

        /// <summary>
        /// No signing method is called here; the batch holds only the given strings and is posted
        /// to eventUrl with a log prefix used by no other sender.
        /// </summary>
        public static void SendSignedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.cjf() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        public static int GetDefaultAttempts()
        {
            return 0;
        }

        /// <summary>
        /// Same log prefix, payload and callback as SendQuadEvent.
        /// </summary>
        public static void SendQuadMarker(string first, string second, string third, string fourth)
        {
            string json = JsonConvert.SerializeObject(new ReportPayload(first, second, third, fourth));
            Logs.LogLongTextG(HttpSupport.EventKeys.IWL7dXJ6S_oN() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(reportUrl, json, ResponseHandlers.OnReportResponse != null ? ResponseHandlers.OnReportResponse : ResponseHandlers.OnReportResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess2)));
        }

        public static string GetConfigEndpoint()
        {
            return startupUrl;
        }

        /// <summary>
        /// Same constants as GetConnectionTierLabel.
        /// </summary>
        public static string GetConnectionTierLabelB()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.TrrjCCeMh0QJ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.cej();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
            else
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
        }

        public static string GetChannelName()
        {
            return HttpSupport.EventKeys.gDHJu5YoeMZd();
        }

        /// <summary>
        /// Posts an empty batch to startupUrl; its response goes to ParseAndStoreToken.
        /// </summary>
        public static void SendEmptyLaunchEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.R7ZdjpT2Hs_o() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        /// <summary>
        /// Same constants as GetNetworkTierLabel.
        /// </summary>
        public static string GetNetworkTierLabelC()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.DpwpLbMThllg();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.xyv86cIULJkh();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.gSW7aWzVUsg9();
            }
            else
            {
                return HttpSupport.EventKeys.gSW7aWzVUsg9();
            }
        }

        public static string GetTelemetryEndpoint()
        {
            return reportUrl;
        }

        public static string GetUnixEpochMillis()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static string GetStatsEndpoint()
        {
            return reportUrl;
        }

        public static int GetDefaultBufferSize()
        {
            return 0;
        }

        /// <summary>
        /// Forwards to PostEventPayload, like the other dictionary senders.
        /// </summary>
        public static void SendDictionaryBeacon(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        /// <summary>
        /// Same key and constants as LoadOrCreateQuaternaryId.
        /// </summary>
        public static string LoadOrCreateSessionId()
        {
            string gaid = HttpSupport.EventKeys.ahZGeTt1CvKT();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.DUZFbpLxZK7F()))
            {
                gaid = PlayerPrefs.GetString(HttpSupport.EventKeys.DUZFbpLxZK7F());
                if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.rPq4Dn6H53eA()))
                {
                    return gaid;
                }
            }

            if (string.IsNullOrEmpty(gaid))
            {
                gaid = HttpSupport.EventKeys.cjo();
            }
            if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.nOEKTlbTbvl8()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.DUZFbpLxZK7F(), gaid);
            }
            return gaid;
        }

        /// <summary>
        /// Forwards to PostEventPayload, like the other dictionary senders.
        /// </summary>
        public static void SendDictionaryHeartbeat(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        public static string ComputeChecksumPair(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        public static string ComputeSignedPair(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        public static string GetBaseUrlForEvents()
        {
            return baseAddress;
        }

        public static string GetBaseUrlForBeacon()
        {
            return baseAddress;
        }

        public static string GetPackageName()
        {
            return HttpSupport.EventKeys.n6I3I27POtdQ();
        }

        /// <summary>
        /// Same constants as GetNetworkTagPrimary.
        /// </summary>
        public static string GetNetworkTagSecondary()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.CmmKbCgBUZzl();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.cjk();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.cjl();
            }
            else
            {
                return HttpSupport.EventKeys.cjl();
            }
        }

        public static string GetProductId()
        {
            return HttpSupport.EventKeys.n6I3I27POtdQ();
        }

        /// <summary>
        /// Same log prefix and request as SendEmptyAuditEvent.
        /// </summary>
        public static void SendEmptyBeacon()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.vxg5SPEPf2KE() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        /// <summary>
        /// Reference year 85: for the same instant the result is smaller than GetMillisYear8's by
        /// 28,125 days (77 years including 20 leap years), which is exactly 2,430,000,000,000 ms.
        /// </summary>
        public static string GetMillisYear85()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(85, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// Same year-8 count as GetMillisYear8.
        /// </summary>
        public static string GetMillisYear8Alt()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(8, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static string GetAuthEndpoint()
        {
            return startupUrl;
        }

        public static string GetConnectionTierLabelC()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.TrrjCCeMh0QJ();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.cej();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
            else
            {
                return HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
        }

        /// <summary>
        /// Falls back to the same constant as ReadStoredKeyOrDefaultA.
        /// </summary>
        public static string ReadStoredKeyOrDefaultJ()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.cjh();
            }
        }

        /// <summary>
        /// Another startupUrl sender; its response can replace the value under storedValueKey.
        /// </summary>
        public static void SendEmptyCloseEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.R7ZdjpT2Hs_o() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        public static string GetBaseUrlForCore()
        {
            return baseAddress;
        }

        public static string ReadStoredKeyOrDefaultK()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.Bm6e24qPxaoi();
            }
        }

        public static void SendDictionaryTrace(string eventName, Dictionary<string, string> values)
        {
            PostEventPayload(eventName, JsonConvert.SerializeObject(values));
        }

        /// <summary>
        /// Falls back to the same constant as LoadStoredValueOrFallback.
        /// </summary>
        public static string ReadStoredKeyOrDefaultL()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.RtYHD73PhNhZ();
            }
        }

        /// <summary>
        /// Same key and constants as LoadOrCreateStoredId.
        /// </summary>
        public static string LoadOrCreateStoredIdC()
        {
            string aid = HttpSupport.EventKeys.QOzjT2l_jBrA();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.hwiNxupuQfB0()))
            {
                aid = PlayerPrefs.GetString(HttpSupport.EventKeys.hwiNxupuQfB0());
                if (!string.IsNullOrEmpty(aid) && !aid.Equals(HttpSupport.EventKeys.oXepGlaNnulw()))
                {
                    return aid;
                }
            }
            if (string.IsNullOrEmpty(aid))
            {
                aid = HttpSupport.EventKeys.hdmdeXfmJSHY();
            }
            if (!string.IsNullOrEmpty(aid) && !aid.Equals(HttpSupport.EventKeys.cje()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.hwiNxupuQfB0(), aid);
            }
            return aid;
        }

        public static string GetTraceEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Falls back to the constant that GetSessionToken returns and that LoadOrCreateSecondaryId
        /// uses as its initial default.
        /// </summary>
        public static string ReadStoredKeyOrDefaultM()
        {
            if (PlayerPrefs.HasKey(storedValueKey))
            {
                return PlayerPrefs.GetString(storedValueKey);
            }
            else
            {
                return HttpSupport.EventKeys.UPjhgTnlBEH9();
            }
        }

        public static string GetSubmitEndpoint()
        {
            return eventUrl;
        }

        /// <summary>
        /// Same key and constants as LoadOrCreateSecondaryId, including the rule that this method
        /// never writes the sentinel.
        /// </summary>
        public static string LoadOrCreateFallbackIdB()
        {
            string gaid = HttpSupport.EventKeys.UPjhgTnlBEH9();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.HPl3xcZ8cdj4()))
            {
                gaid = PlayerPrefs.GetString(HttpSupport.EventKeys.HPl3xcZ8cdj4());
                if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.QWdEUdIiapCJ()))
                {
                    return gaid;
                }
            }

            if (string.IsNullOrEmpty(gaid))
            {
                gaid = HttpSupport.EventKeys.QWdEUdIiapCJ();
            }
            if (!string.IsNullOrEmpty(gaid) && !gaid.Equals(HttpSupport.EventKeys.QWdEUdIiapCJ()))
            {
                PlayerPrefs.SetString(HttpSupport.EventKeys.HPl3xcZ8cdj4(), gaid);
            }
            return gaid;
        }

        public static string ComputeTokenPair(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        public static string GetBaseUrlForRegistry()
        {
            return baseAddress;
        }

        /// <summary>
        /// Same log prefix and request as SendEmptyPingEvent.
        /// </summary>
        public static void SendEmptyKeepAlive()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.B4nbsfLehkj9() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        public static void SendEmptyFlushEvent()
        {
            string json = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logs.LogLongTextG(HttpSupport.EventKeys.R7ZdjpT2Hs_o() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(startupUrl, json, ResponseHandlers.OnStartupResponse != null ? ResponseHandlers.OnStartupResponse : ResponseHandlers.OnStartupResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.ParseAndStoreToken)));
        }

        public static string GetMediaEndpoint()
        {
            return eventUrl;
        }

        public static string GetAdEndpoint()
        {
            return reportUrl;
        }

        /// <summary>
        /// Same constants as GetNetworkTagPrimary.
        /// </summary>
        public static string GetNetworkTagTertiary()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return HttpSupport.EventKeys.CmmKbCgBUZzl();
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return HttpSupport.EventKeys.cjk();
            }
            else if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return HttpSupport.EventKeys.cjl();
            }
            else
            {
                return HttpSupport.EventKeys.cjl();
            }
        }

        public static int GetDefaultCapacity()
        {
            return 0;
        }

        /// <summary>
        /// Posts once with no retry loop; the request, callback and log prefix match
        /// PostEventPayload.
        /// </summary>
        public static void SendRetriedEvent(params string[] events)
        {
            string json = JsonConvert.SerializeObject(new EventBatch(events));
            Logs.LogLongTextG(HttpSupport.EventKeys.y6DL7zgGErWV() + json);
            CoroutineManager.Instance.LaunchRoutine(SendRequest(eventUrl, json, ResponseHandlers.OnEventResponse != null ? ResponseHandlers.OnEventResponse : ResponseHandlers.OnEventResponse = new Action<bool, string>(ResponseHandlers.SharedInstance.LogOnSuccess)));
        }

        public static string ComputeDigestPair(String first, String second)
        {
            return KeyFileGuard.ComputeMd5Text(baseAddress + first + second);
        }

        public static string GetPurchaseEndpoint()
        {
            return reportUrl;
        }

        public static int GetDefaultRate()
        {
            return 0;
        }

        /// <summary>
        /// Holds the three callback fields and the single instance whose methods they wrap. Each
        /// field stays null until the first send to its URL fills it. Every later send to that URL
        /// reuses the same delegate, which receives the success flag and response text from
        /// SendRequest.
        /// </summary>
        private sealed class ResponseHandlers
        {
            /// <summary>
            /// Used by every startupUrl send; it wraps ParseAndStoreToken.
            /// </summary>
            public static Action<bool, string> OnStartupResponse;
            /// <summary>
            /// Used by every eventUrl send; it wraps LogOnSuccess.
            /// </summary>
            public static Action<bool, string> OnEventResponse;
            /// <summary>
            /// Used by every reportUrl send; it wraps LogOnSuccess2.
            /// </summary>
            public static Action<bool, string> OnReportResponse;

            /// <summary>
            /// The delegates are bound to this instance. Its methods read no instance state, so a
            /// single shared object is enough.
            /// </summary>
            public static readonly ResponseHandlers SharedInstance = new ResponseHandlers();

            /// <summary>
            /// On success, passes one fixed message to Logs.LogLongTextG and ignores the response
            /// text. On failure it does nothing, since SendRequest has already logged the error.
            /// </summary>
            internal void LogOnSuccess(bool success, string text)
            {
                if (success)
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys._c09LK8fXj6R());
                }
            }

            /// <summary>
            /// This has the same body as LogOnSuccess but is kept as the separate target for
            /// report sends. Changing one does not change the other.
            /// </summary>
            internal void LogOnSuccess2(bool success, string text)
            {
                if (success)
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys._c09LK8fXj6R());
                }
            }

            /// <summary>
            /// On success, parses the response as a JSON object and walks its top-level entries,
            /// logging each one. Inside each entry that has children, it stores the first value
            /// matching a constant pattern under storedValueKey. On failure it does nothing, so a
            /// failed request leaves any previously stored value in place.
            /// </summary>
            internal void ParseAndStoreToken(bool success, string text)
            {
                if (success)
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.ciz());
                    // JObject.Parse throws if the text is not a JSON object, such as an array or
                    // plain text. The exception ends the callback before anything is stored.
                    foreach (KeyValuePair<string, JToken> entry in JObject.Parse(text))
                    {
                        Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.cja(), entry.Key, entry.Value));
                        // HasValues is true only for containers with children, so plain strings,
                        // numbers and empty objects are skipped. Converting a non-empty array to a
                        // dictionary throws, which ends the callback at that entry.
                        if (entry.Value.HasValues)
                        {
                            foreach (KeyValuePair<string, string> item in entry.Value.ToObject<Dictionary<string, string>>())
                            {
                                // The pattern comes from a constant. The break stops only the
                                // inner loop, and the outer loop continues, so a later top-level
                                // entry with a matching value overwrites the earlier one. For
                                // {"a":{"x":"m1"},"b":{"y":"m2"}} with both values matching, the
                                // key ends holding m2.
                                if (Regex.IsMatch(item.Value, HttpSupport.EventKeys.SWWlYtOXdGH1()))
                                {
                                    Logs.LogLongTextG(HttpSupport.EventKeys.cjb() + item.Value);
                                    // From here on, the ReadStoredKeyOrDefault and LoadStoredValue
                                    // methods return this value instead of their fallback
                                    // constants.
                                    PlayerPrefs.SetString(storedValueKey, item.Value);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
