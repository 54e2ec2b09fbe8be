/*
 * Turns game-side arguments into string-to-string parameter maps and hands each map, together with
 * an event name, to AnalyticsReporter.SendEvent. Every key and event name this class adds comes
 * from a getter on HttpSupport.EventKeys. Many methods share one key set and one event name, and
 * differ only in parameter order, in which fields they include, or in a one-character rewrite of
 * the detail or amount text. Timing reporters format floats with the invariant culture and add an
 * end-minus-start entry. Two integers kept in UnityEngine.PlayerPrefs, under ReportCounterKey and
 * TrackCounterKey, carry state across calls. The Track methods only increment the second, while
 * ReportSessionTick and the other count reporters increment the first and send only at certain
 * counts; the Build*Json methods fill the same kind of map but return it as JSON instead of
 * sending it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using OPS.Obfuscator.Attribute;
namespace HttpRequests
{
    /// <summary>
    /// Every method is static apart from the empty constructor, so callers use the type name
    /// directly. The only fields are the two counter keys and the strings in the nested key
    /// classes, each read from HttpSupport.EventKeys once during static initialization.
    /// </summary>
    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class EventReporter
    {
        /// <summary>
        /// Sends one event with ten entries: a fixed pair from EventKeys first, then the caller's
        /// values in the order shown. Because extra defaults to the empty string, leaving it out
        /// still adds its key, just with an empty value. ReportConsentChange,
        /// ReportLevelCompletion, ReportNetworkStatus and ReportDownloadProgress build the same ten
        /// keys with the same fixed pair; only their treatment of detail differs.
        /// </summary>
        public static void ReportLevelResult(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            // Replace(char, char) compares ordinally and returns a new string of the same length,
            // with every occurrence of the first fixed character swapped for the second. Text
            // without that character comes back unchanged. A null detail throws
            // NullReferenceException here, so nothing is sent.
            string cleanDetail = detail.Replace('\uFFFB', '\'');
            // Dictionary.Add throws ArgumentException on a key it already holds, so each EventKeys
            // getter called below must return a distinct string, or the method throws before
            // SendEvent is reached.
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // The first entry pairs two EventKeys values and does not depend on any argument.
            // ReportPurchaseDetails and its siblings put ySJVkrHBl19x under this same key instead.
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            // eventId is already a string, so ToString hands back the same value; its only effect
            // is to throw NullReferenceException when eventId is null. Null action, category,
            // label and the like are stored as null values without error.
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            // The rewritten copy is stored, not the caller's detail; the caller's string is
            // untouched because strings are immutable.
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            // Same null rule as eventId: a null userId throws here, after earlier entries are
            // added but before the send, so a failed call produces no event at all.
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            // An omitted extra arrives as the empty string, not null, so this key is present in
            // every event this method sends.
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            // The parameter set is built fresh on every call, so the caller shares no state with
            // the sender.
            // Several reporters send under this same event name with the same key set. Only the
            // values and the fixed first entry tell them apart.
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// Sends a five-entry event under the cgw and lf50nMGAdv0G fixed pair. The parameter list
        /// is status, message, code, path, yet code is added before message, so positional callers
        /// must follow the parameter order, not the key order. ReportInstallSource,
        /// ReportReferralSource and ReportAcquisitionChannel have this same body, key set and event
        /// name, so their events cannot be told apart by their keys.
        /// </summary>
        public static void ReportAppStart(string status, string message, string code, string path)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cgw(), HttpSupport.EventKeys.lf50nMGAdv0G());
            // Only status goes through ToString, so a null status throws here, while a null
            // message, code or path is stored as a null value.
            parameters.Add(HttpSupport.EventKeys.t2ue9ksT3iGm(), status.ToString());
            parameters.Add(HttpSupport.EventKeys.Fj6SbADj3frF(), code);
            parameters.Add(HttpSupport.EventKeys.hR99pXA1rAk_(), message);
            parameters.Add(HttpSupport.EventKeys.HBPoEB2Iy2f5(), path);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.V6Gz6bpZSdWG(), parameters);
        }


        /// <summary>
        /// PlayerPrefs key of the counter that ReportSessionTick, ReportReviveCount,
        /// ReportRetryCount, ReportCheckpointCount and ReportHintCount each increment. Because they
        /// share one stored integer, a call to any of them shifts the count the others see, and so
        /// shifts which of their calls send an event.
        /// </summary>
        private static readonly string ReportCounterKey = HttpSupport.EventKeys.YTSikxjgw89b();
        /// <summary>
        /// PlayerPrefs key of the counter raised by all eight Track*Count methods. Each adds one to
        /// this same integer, so the stored value is the total of all their calls, not a separate
        /// count per kind.
        /// </summary>
        private static readonly string TrackCounterKey = HttpSupport.EventKeys.pyhp3IdYkT7X();
        /// <summary>
        /// Sends eleven entries under the same event name as ReportLevelResult, but with
        /// ySJVkrHBl19x as the fixed first value and an added target entry under PyNhme_9ZbSt.
        /// ReportInAppPurchase, ReportBannerClick, ReportRouteChange and ReportAccountMerge build
        /// the identical key set; they differ only in how detail is rewritten.
        /// </summary>
        public static void ReportPurchaseDetails(string eventId, string category, string action, string target, string label, string source, string detail, string userId, string context, string extra = "")
        {
            // Swaps every occurrence of one fixed character for a carriage return before the value
            // is stored; a detail without that character is stored as given.
            string cleanDetail = detail.Replace('\uFFEE', '\r');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Same key as the first entry in ReportLevelResult but a different EventKeys value.
            // Apart from target, this value is the only key-level difference between the two
            // families that share this event name.
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            // target has no counterpart in ReportLevelResult; passing null stores a null value
            // rather than leaving the key out.
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// Adds one to the integer under TrackCounterKey. GetInt returns 0 for a key never set, so
        /// the first call stores 1. No Save follows, so persisting the value is left to Unity's
        /// next PlayerPrefs write, such as the Save in ReportSessionTick and the other count
        /// reporters, or a normal quit. Nothing is sent.
        /// </summary>
        public static void TrackLaunchCount()
        {
            int count = UnityEngine.PlayerPrefs.GetInt(TrackCounterKey, 0);
            // C# integer arithmetic is unchecked by default, so at int.MaxValue the next call
            // wraps to int.MinValue instead of throwing.
            count++;
            UnityEngine.PlayerPrefs.SetInt(TrackCounterKey, count);
        }

        /// <summary>
        /// Sends five entries under DI37TZMQZbhB with the i9SKn1wzCsMS fixed pair. detail is stored
        /// exactly as passed, with no character rewrite. ReportAdClick, ReportChestOpen and
        /// ReportOfferShown share this body, key set and event name.
        /// </summary>
        public static void ReportScreenView(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.DI37TZMQZbhB(), parameters);
        }


        /// <summary>
        /// Uses a key set of its own, starting at sInw6HsKZgM3, and sends under zgn6bPcp2Ptl.
        /// ReportSignupSource, ReportSourceAttribution and ReportTrackedAction have identical
        /// bodies, so all four produce events of one shape under one name.
        /// </summary>
        public static void ReportTutorialStep(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // The fixed pair comes first, as in every map this class builds itself for sending;
            // its value comes from EventKeys, never from the caller.
            parameters.Add(HttpSupport.EventKeys.sInw6HsKZgM3(), HttpSupport.EventKeys.iKTELwlNAPUC());
            parameters.Add(HttpSupport.EventKeys.Z9QCDIQe43Ii(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.VysjB3LybxO6(), action);
            parameters.Add(HttpSupport.EventKeys.JICNC8aNUUZu(), category);
            parameters.Add(HttpSupport.EventKeys.BMrM4UiwZ3rp(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.zgn6bPcp2Ptl(), parameters);
        }


        public static void NotifyBannerShown(string eventId, string category, string action, string label, string source, string detail)
        {
        }

        /// <summary>
        /// Same eleven keys, fixed pair and event name as ReportPurchaseDetails; only the fixed
        /// character pair used to rewrite detail differs.
        /// </summary>
        public static void ReportInAppPurchase(string eventId, string category, string action, string target, string label, string source, string detail, string userId, string context, string extra = "")
        {
            // The swap keeps the string length, since each replaced character becomes exactly one
            // other character; a 12-character detail stays 12 characters.
            string cleanDetail = detail.Replace('\uFFC1', '\uFFBA');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// Sends ten entries under nCRBWlDuPvna, with amount stored under cWdEyIfH6NY7 in place of
        /// a detail entry, and then calls ReportSessionTick. ReportPaymentFailure has the same
        /// body; ReportTrialConvert differs only in how amount is rewritten.
        /// </summary>
        public static void ReportAdImpression(string eventId, string category, string action, string label, string source, string amount, string userId, string context, string extra = "")
        {
            // Turns every comma into a point, so "4,99" becomes "4.99". The value stays a string
            // and is never parsed, so "abc" passes through as it is. A null amount throws here.
            string normalizedAmount = amount.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            // label is added before category and action here, unlike in ReportLevelResult; the
            // keys are the same ones.
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.cWdEyIfH6NY7(), normalizedAmount);
            // A null userId throws here, before SendEvent, so the tick below is skipped too.
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.nCRBWlDuPvna(), parameters);
            // Runs after SendEvent, so this event is handed over first. The tick then bumps the
            // shared ReportCounterKey count and may send a second, separate event, so each call
            // here counts toward the tick thresholds.
            ReportSessionTick(userId);
        }


        /// <summary>
        /// Same read, add one, write on TrackCounterKey as TrackLaunchCount, also without Save.
        /// Because the key is shared, resume calls and launch calls raise one common total.
        /// </summary>
        public static void TrackResumeCount()
        {
            int count = UnityEngine.PlayerPrefs.GetInt(TrackCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(TrackCounterKey, count);
        }



        /// <summary>
        /// Sends six entries under hnGAWgmXaya9: metricName, both times, their difference and
        /// result. For example, startTime 1.5 and endTime 4.25 give "1.5", "4.25" and "2.75".
        /// ReportLoadTiming and ReportVideoWatch share this body.
        /// </summary>
        public static void ReportTimingMetric(string metricName, float startTime, float endTime, string result)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cvgXYtQkzmPK(), HttpSupport.EventKeys.F2zImYvRPEso());
            // metricName is stored without ToString, so a null name becomes a null value rather
            // than an exception.
            parameters.Add(HttpSupport.EventKeys.d6qq7GbMbDlK(), metricName);
            // InvariantCulture fixes the decimal separator to a point whatever the device locale,
            // so 1.5 is written "1.5" even where the current culture would give "1,5".
            parameters.Add(HttpSupport.EventKeys.chz(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.W8MKr7Cndfbj(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // The difference is taken in float arithmetic before formatting, so it can carry float
            // rounding. It is negative when endTime is earlier than startTime: 5 and 3 give "-2".
            parameters.Add(HttpSupport.EventKeys.ImJaroygfPMr(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.Bhb2Hgi8FyRJ(), result);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.hnGAWgmXaya9(), parameters);
        }


        /// <summary>
        /// Sends eleven entries under XBAaNxPv68Qx with a key set of its own, starting at
        /// UcW4sR9_d4BI. target comes before detail in the parameter list but is added near the
        /// end. ReportHeroSelection, ReportCheckpointReached, ReportLanguageChange and
        /// ReportTutorialSkip build the same keys and differ only in the detail rewrite.
        /// </summary>
        public static void ReportSettingsChange(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            // Every comma in detail becomes a point: "1,5" turns into "1.5", and a value with
            // several commas has each one replaced, since Replace does not stop at the first
            // match.
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.UcW4sR9_d4BI(), HttpSupport.EventKeys.chq());
            parameters.Add(HttpSupport.EventKeys.nLYWGHLYbJZh(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.RbOi6ddxUI6o(), action);
            parameters.Add(HttpSupport.EventKeys.GdjYSCzxAOxz(), category);
            parameters.Add(HttpSupport.EventKeys.IrlacDzKYle3(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.chr(), label);
            parameters.Add(HttpSupport.EventKeys.QaEBMREWC4bk(), source);
            parameters.Add(HttpSupport.EventKeys.rnPj6OJkRRxE(), target);
            parameters.Add(HttpSupport.EventKeys.RG_T4mSElR3G(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.chs(), context);
            parameters.Add(HttpSupport.EventKeys.tKiUWzXzCum1(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.XBAaNxPv68Qx(), parameters);
        }


        /// <summary>
        /// Adds the fixed pair to the caller's own dictionary and passes that same object to
        /// SendEvent, so the call changes the caller's map. Reusing one dictionary for a second
        /// call throws ArgumentException because the key is then already present, and a null map
        /// throws before anything is sent. SendDeviceInfo, SendExperimentTags and SendSessionTags
        /// have the same body and event name.
        /// </summary>
        public static void SendUserProfile(Dictionary<string, string> attributes)
        {
            // Added after whatever the caller put in; if the caller already used this key, Add
            // throws instead of overwriting it.
            attributes.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.cik(), attributes);
        }


        /// <summary>
        /// A ten-entry event in the ReportLevelResult family; only the fixed character pair swapped
        /// in detail is specific to this method.
        /// </summary>
        public static void ReportConsentChange(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            // The swap works on a copy; the caller's detail string is unchanged because Replace
            // returns a new string.
            string cleanDetail = detail.Replace('\uFFB2', '\uFFA0');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// Identical to SendUserProfile: the same added pair and event name, and the same rule that
        /// the passed dictionary is modified and must not already hold that key.
        /// </summary>
        public static void SendDeviceInfo(Dictionary<string, string> attributes)
        {
            attributes.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.cik(), attributes);
        }


        /// <summary>
        /// Sends six entries under chf, mixing ReportLevelResult keys with timing keys of its own.
        /// userId and eventId are stored as given, without ToString, so a null in either becomes a
        /// null value instead of an exception. For example, times 10 and 12.5 yield "10", "12.5"
        /// and "2.5".
        /// </summary>
        public static void ReportRewardTiming(string userId, float startTime, float endTime, string eventId)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // The same fixed pair as ReportLevelResult leads the map, although the rest of the
            // keys form a different set.
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId);
            // Invariant formatting, as in ReportTimingMetric, keeps the decimal point independent
            // of the device locale.
            parameters.Add(HttpSupport.EventKeys.cgs(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.B1K0s0lzaum7(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // end minus start in float: 12.5 and 10 give 2.5, and a reversed pair gives -2.5.
            parameters.Add(HttpSupport.EventKeys.jcUwZePneKh4(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            // eventId is the last entry here, while most other methods add it right after the
            // fixed pair; the key is the same Tqa2qUF_ebv4 used elsewhere.
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.chf(), parameters);
        }


        /// <summary>
        /// Sends ten entries under FOr0hSwCqCpm with the key set that starts at xbSzAEENX21e.
        /// ReportLevelAbandon, ReportBattleResult and ReportLevelFail share the keys and event
        /// name; each swaps a different fixed character in detail.
        /// </summary>
        public static void ReportStoreView(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            // Swaps one fixed control character for another; as with every swap here, all
            // occurrences are replaced and the length is kept.
            string cleanDetail = detail.Replace('\u0004', '\u0013');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.xbSzAEENX21e(), HttpSupport.EventKeys.LPKq9PS0hqhL());
            parameters.Add(HttpSupport.EventKeys.zwX4bY4WuJ6b(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.voik8MZVupBQ(), action);
            parameters.Add(HttpSupport.EventKeys.ByOPa0fq4kOQ(), category);
            parameters.Add(HttpSupport.EventKeys.hlSjeTno4c3l(), label);
            parameters.Add(HttpSupport.EventKeys.e6OZHeuUpyN0(), source);
            parameters.Add(HttpSupport.EventKeys.tAPIox8juf_h(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.XwyQvnuZvtQt(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.KIXqae1klBAu(), context);
            parameters.Add(HttpSupport.EventKeys.nr1L1IvdNro2(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.FOr0hSwCqCpm(), parameters);
        }


        /// <summary>
        /// Sends eight entries under Z0qKFznb6xYc. There are no context or extra parameters here,
        /// so the map stops at userId. ReportFirstRun and ReportGiftSent build the same keys;
        /// ReportGiftSent turns commas into points where this method swaps a fixed character.
        /// </summary>
        public static void ReportErrorDetails(string eventId, string category, string action, string label, string source, string detail, string userId)
        {
            string cleanDetail = detail.Replace('\uFFB2', '\u0010');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.eOMR8taQHJ4V(), HttpSupport.EventKeys.cif());
            parameters.Add(HttpSupport.EventKeys.C2GrTG4xpOLL(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.qPadQi_MdlYy(), action);
            parameters.Add(HttpSupport.EventKeys.xFUE5qudBste(), category);
            parameters.Add(HttpSupport.EventKeys.R6HgREg97yPr(), label);
            parameters.Add(HttpSupport.EventKeys.BH_pjxZJYbSe(), source);
            parameters.Add(HttpSupport.EventKeys.rWRpkDfoB2kS(), cleanDetail);
            // userId is the last entry; a null userId throws here after seven entries are added,
            // and the partly filled map is discarded unsent.
            parameters.Add(HttpSupport.EventKeys.SgMr_rSmUBI5(), userId.ToString());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.Z0qKFznb6xYc(), parameters);
        }


        /// <summary>
        /// Same body, keys and event name as ReportTimingMetric, so a load timing and a generic
        /// timing differ only in the metricName and result the caller passes.
        /// </summary>
        public static void ReportLoadTiming(string metricName, float startTime, float endTime, string result)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cvgXYtQkzmPK(), HttpSupport.EventKeys.F2zImYvRPEso());
            parameters.Add(HttpSupport.EventKeys.d6qq7GbMbDlK(), metricName);
            parameters.Add(HttpSupport.EventKeys.chz(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.W8MKr7Cndfbj(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.ImJaroygfPMr(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.Bhb2Hgi8FyRJ(), result);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.hnGAWgmXaya9(), parameters);
        }


        /// <summary>
        /// Sends nine entries under JJWLeCViZ_Gh with keys starting at kUpXt00QwZoY. userId is the
        /// fourth parameter here, before label, unlike in the ReportLevelResult family, and
        /// positional callers must follow that. No argument is rewritten. ReportConsentOptIn and
        /// ReportProfileUpdate share this body.
        /// </summary>
        public static void ReportUserRegistration(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.kUpXt00QwZoY(), HttpSupport.EventKeys.pVPk9bkMBMBw());
            parameters.Add(HttpSupport.EventKeys.GJL0fsy8rC4b(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.Dre2JR0Rf5lP(), action);
            parameters.Add(HttpSupport.EventKeys.ahyOV7k4ezGz(), category);
            parameters.Add(HttpSupport.EventKeys.ibamiZZC5ea5(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.j2OE2A9knfRp(), label);
            parameters.Add(HttpSupport.EventKeys.ccvmI_eO_4Qt(), source);
            parameters.Add(HttpSupport.EventKeys.chv(), context);
            parameters.Add(HttpSupport.EventKeys.chw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JJWLeCViZ_Gh(), parameters);
        }


        public static void IgnoreLegacyEventA(string eventId, string category, string action, string label, string source, string detail)
        {
        }

        /// <summary>
        /// Sends five entries under co5AYVyoW1iL: the ySJVkrHBl19x fixed pair, eventId, action,
        /// category and target, with no detail or userId. ReportMenuOpen and ReportTrialStart share
        /// this body.
        /// </summary>
        public static void ReportAchievementUnlock(string eventId, string category, string action, string target)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.co5AYVyoW1iL(), parameters);
        }


        /// <summary>
        /// Same shape as ReportStoreView; here every occurrence of one fixed control character in
        /// detail becomes the letter V.
        /// </summary>
        public static void ReportLevelAbandon(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\u0014', 'V');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.xbSzAEENX21e(), HttpSupport.EventKeys.LPKq9PS0hqhL());
            parameters.Add(HttpSupport.EventKeys.zwX4bY4WuJ6b(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.voik8MZVupBQ(), action);
            parameters.Add(HttpSupport.EventKeys.ByOPa0fq4kOQ(), category);
            parameters.Add(HttpSupport.EventKeys.hlSjeTno4c3l(), label);
            parameters.Add(HttpSupport.EventKeys.e6OZHeuUpyN0(), source);
            parameters.Add(HttpSupport.EventKeys.tAPIox8juf_h(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.XwyQvnuZvtQt(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.KIXqae1klBAu(), context);
            parameters.Add(HttpSupport.EventKeys.nr1L1IvdNro2(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.FOr0hSwCqCpm(), parameters);
        }


        /// <summary>
        /// ReportPurchaseDetails shape, but commas in detail are turned into points instead of a
        /// fixed character being swapped; "0,75" is stored as "0.75".
        /// </summary>
        public static void ReportBannerClick(string eventId, string category, string action, string target, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// Builds seven entries with ReportLevelResult keys but no fixed first pair, and returns
        /// them as JSON instead of sending them. JsonConvert.SerializeObject renders a
        /// Dictionary&lt;string, string&gt; as a flat JSON object, writing a null value as null.
        /// BuildSessionJson and BuildEnergyJson use the same keys and differ only in how detail is
        /// rewritten.
        /// </summary>
        public static string BuildLogJson(string eventId, string action, string label, string source, string detail, bool isEnabled, string userId)
        {
            // Same length-preserving, ordinal swap as in the reporters; a detail lacking the
            // character goes into the JSON unchanged.
            string cleanDetail = detail.Replace('\uFFB1', 'M');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            // The flag is stored as text: isEnabled picks 1 or 0, which string.Format places into
            // a format string from EventKeys, so a true flag yields that format filled with 1.
            parameters.Add(HttpSupport.EventKeys.F0xtDgbLYrJg(), string.Format(HttpSupport.EventKeys.cij(), isEnabled ? 1 : 0));
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            // Nothing is sent here; what happens to the returned string is up to the caller.
            return JsonConvert.SerializeObject(parameters);
        }


        /// <summary>
        /// Same as TrackLaunchCount on the shared TrackCounterKey; a pause adds to the same total
        /// as launches, resumes and the others.
        /// </summary>
        public static void TrackPauseCount()
        {
            int count = UnityEngine.PlayerPrefs.GetInt(TrackCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(TrackCounterKey, count);
        }
        public static void IgnoreLegacyEventB(string eventId, string category, string action, string label, string source, string detail)
        {
        }

        /// <summary>
        /// ReportLevelResult shape with commas in detail turned into points, so "3,2" is stored as
        /// "3.2".
        /// </summary>
        public static void ReportLevelCompletion(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        public static void IgnoreLegacyEventC(string eventId, string category, string action, string label, string source, string detail)
        {
        }
        /// <summary>
        /// Sends five entries under USm72CqtSJx0 with keys starting at iYMhwtkn4Yhv; detail is
        /// stored unchanged. ReportAccountLink has the same body.
        /// </summary>
        public static void ReportSocialShare(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.iYMhwtkn4Yhv(), HttpSupport.EventKeys.kh0tXXv0NV_W());
            parameters.Add(HttpSupport.EventKeys.FXwgg2AGLSSL(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.AXeFo05OVYJh(), action);
            parameters.Add(HttpSupport.EventKeys.fskVXK6GvxV_(), category);
            parameters.Add(HttpSupport.EventKeys.rftWG2fjwTBs(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.USm72CqtSJx0(), parameters);
        }


        /// <summary>
        /// Nine entries under IfSq_qYXq8qg with keys starting at IXre0Q046_xL. userId is fourth in
        /// the parameter list, and nothing is rewritten. ReportPushOpen and ReportDailyReward share
        /// this body.
        /// </summary>
        public static void ReportFeedbackSubmit(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.IXre0Q046_xL(), HttpSupport.EventKeys.qisR7Zsly9PU());
            parameters.Add(HttpSupport.EventKeys.BFCu5d6fEkD8(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.beI49fYCoC1h(), action);
            parameters.Add(HttpSupport.EventKeys.chy(), category);
            parameters.Add(HttpSupport.EventKeys.fzcwION1JnfS(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.bCYMbX3RF3zs(), label);
            parameters.Add(HttpSupport.EventKeys.KqHITD1Lguv4(), source);
            parameters.Add(HttpSupport.EventKeys.lqT0DVIvUbwS(), context);
            parameters.Add(HttpSupport.EventKeys.eVqyHmn2hKmw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.IfSq_qYXq8qg(), parameters);
        }


        /// <summary>
        /// Five entries under chi with keys starting at msdOZ0MXGczk; detail is stored unchanged.
        /// ReportPromoView has the same body.
        /// </summary>
        public static void ReportCrashDetail(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.msdOZ0MXGczk(), HttpSupport.EventKeys.hoKszMhmxccZ());
            parameters.Add(HttpSupport.EventKeys.chg(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.KTzBvQRzcpKJ(), action);
            parameters.Add(HttpSupport.EventKeys.chh(), category);
            parameters.Add(HttpSupport.EventKeys.YptsZC6E5uPi(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.chi(), parameters);
        }


        /// <summary>
        /// Same body as ReportAdImpression: amount with commas made into points, ten entries under
        /// nCRBWlDuPvna, then a session tick.
        /// </summary>
        public static void ReportPaymentFailure(string eventId, string category, string action, string label, string source, string amount, string userId, string context, string extra = "")
        {
            // Commas in amount become points.
            string normalizedAmount = amount.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            // The rewritten amount, not the caller's text, goes under the amount key.
            parameters.Add(HttpSupport.EventKeys.cWdEyIfH6NY7(), normalizedAmount);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.nCRBWlDuPvna(), parameters);
            // As in ReportAdImpression, the tick comes after the send. A null userId has already
            // thrown at the userId entry above, so the tick never receives one from here.
            ReportSessionTick(userId);
        }


        public static void IgnoreLegacyEventD(string eventId, string category, string action, string label, string source, string detail)
        {
        }
        /// <summary>
        /// ReportLevelResult shape; the swap here turns every occurrence of one fixed character in
        /// detail into the letter I.
        /// </summary>
        public static void ReportNetworkStatus(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFF3', 'I');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// Ten entries under iCcaADBmd1mb with keys starting at sN0d_F695LwM. ReportSocialInvite,
        /// ReportPlayerDeath, ReportBugReport and ReportWorldEnter share keys and event name;
        /// ReportWorldEnter turns commas into points while the others swap fixed characters.
        /// </summary>
        public static void ReportMilestone(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFA0', '\uFFF8');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.sN0d_F695LwM(), HttpSupport.EventKeys.cia());
            parameters.Add(HttpSupport.EventKeys.Rgm0tZ79TUUq(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.cib(), action);
            parameters.Add(HttpSupport.EventKeys.A3G8yK5VYdQj(), category);
            parameters.Add(HttpSupport.EventKeys.C6xU9PwscKAt(), label);
            parameters.Add(HttpSupport.EventKeys.l9YWlyejLIDy(), source);
            parameters.Add(HttpSupport.EventKeys.cic(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cid(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.mis1b5wHi7X0(), context);
            parameters.Add(HttpSupport.EventKeys.uazS_3XnlEgd(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.iCcaADBmd1mb(), parameters);
        }


        /// <summary>
        /// Same six-entry timing layout as ReportTimingMetric, but with a key set and event name
        /// (ciy) of its own, so its events go out under a different name. For example, startTime 0
        /// and endTime 0.5 give "0", "0.5" and "0.5".
        /// </summary>
        public static void ReportSpeedMetric(string metricName, float startTime, float endTime, string tag)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.h73SG0RG8vMc(), HttpSupport.EventKeys._oORJDCBX_pA());
            parameters.Add(HttpSupport.EventKeys.JJ28RD_sNxfZ(), metricName);
            parameters.Add(HttpSupport.EventKeys.civ(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.ciw(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // end minus start in float, formatted invariantly; equal times give "0".
            parameters.Add(HttpSupport.EventKeys.cix(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.BkiYHLBNcIRs(), tag);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.ciy(), parameters);
        }


        /// <summary>
        /// Same body as ReportScreenView: five entries, detail unchanged, event DI37TZMQZbhB.
        /// </summary>
        public static void ReportAdClick(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.DI37TZMQZbhB(), parameters);
        }


        /// <summary>
        /// Same body as ReportAppStart; only status goes through ToString, so only a null status
        /// throws.
        /// </summary>
        public static void ReportInstallSource(string status, string message, string code, string path)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cgw(), HttpSupport.EventKeys.lf50nMGAdv0G());
            parameters.Add(HttpSupport.EventKeys.t2ue9ksT3iGm(), status.ToString());
            parameters.Add(HttpSupport.EventKeys.Fj6SbADj3frF(), code);
            parameters.Add(HttpSupport.EventKeys.hR99pXA1rAk_(), message);
            parameters.Add(HttpSupport.EventKeys.HBPoEB2Iy2f5(), path);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.V6Gz6bpZSdWG(), parameters);
        }


        public static void IgnoreLegacyEventE(string eventId, string category, string action, string label, string source, string detail)
        {
        }


        /// <summary>
        /// ReportLevelResult shape with its own fixed character swap in detail.
        /// </summary>
        public static void ReportDownloadProgress(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFAF', '\uFFDB');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// Increments the shared ReportCounterKey count, saves it, and sends only for counts 1
        /// through 15 and then for every multiple of 5. With a stored 15, the next call stores 16
        /// and returns; the calls storing 17, 18 and 19 return too, and 20 sends. The count rises
        /// whether or not anything is sent. It is called directly and also from ReportAdImpression,
        /// ReportPaymentFailure, ReportTrialConvert, ReportMatchResult, ReportMatchSummary and
        /// ReportAchievementProgress.
        /// </summary>
        public static void ReportSessionTick(string userId)
        {
            // An absent key reads as 0, so on a fresh install the first tick stores 1 and sends.
            int count = UnityEngine.PlayerPrefs.GetInt(ReportCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(ReportCounterKey, count);
            // Save writes all modified PlayerPrefs to storage now, so the new count, and any Track
            // counter changes made before it, survive even if the app ends without a normal quit.
            UnityEngine.PlayerPrefs.Save();

            // The other count reporters on this key send only at multiples of 5 and have no
            // low-count exception. With mixed calls, the test each method applies decides only its
            // own call: if ReportHintCount stores 7 and skips, the next tick stores 8 and sends
            // because 8 is at most 15. After a wrap past int.MaxValue the count is negative, fails
            // count > 15, and every tick sends.
            if (count > 15 && count % 5 != 0)
            {
                return;
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Same fixed pair as ReportLevelResult, so tick events carry the same leading entry as
            // that family.
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            // The count enters this entry and the event name through string.Format with format
            // strings from EventKeys, so the name depends on the count whenever that format has a
            // placeholder for it.
            parameters.Add(HttpSupport.EventKeys.Fj_z8HB9zj5x(), string.Format(HttpSupport.EventKeys.cij(), count));
            // userId is only read on the sending path, so a null userId throws only for counts
            // that send; skipped counts return before reaching it.
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            AnalyticsReporter.SendEvent(string.Format(HttpSupport.EventKeys.MYmT1yglokLj(), count), parameters);
        }


        public static void IgnoreLegacyEventF(string eventId, string category, string action, string label, string source, string detail)
        {
        }


        /// <summary>
        /// Eleven entries under C67eTZrUnWRF with the ySJVkrHBl19x fixed pair. The parameter list
        /// runs label, detail, target, source, unlike ReportPurchaseDetails, so positional callers
        /// must follow this order. ReportDeviceState and ReportDeviceStateChange build the same
        /// keys; ReportScreenTiming sends under the same name but with the i9SKn1wzCsMS pair and no
        /// target.
        /// </summary>
        public static void ReportPurchaseRestore(string eventId, string category, string action, string label, string detail, string target, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.C67eTZrUnWRF(), parameters);
        }


        /// <summary>
        /// Eleven entries under Wb4T7NriXbMi with a key set no other method here uses, starting at
        /// fKd746UpYWKe; commas in detail become points.
        /// </summary>
        public static void ReportRewardClaim(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.fKd746UpYWKe(), HttpSupport.EventKeys.lm_NxJqU5xNE());
            parameters.Add(HttpSupport.EventKeys.Rr102Kesc6yq(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.wLzfR6OFOjSa(), action);
            parameters.Add(HttpSupport.EventKeys.Kz0UkOopItoQ(), category);
            parameters.Add(HttpSupport.EventKeys.cie(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.G9JRn_Kqag4J(), label);
            parameters.Add(HttpSupport.EventKeys.LhZ_8KULvnOk(), source);
            parameters.Add(HttpSupport.EventKeys.R23TTpmYTz5M(), target);
            parameters.Add(HttpSupport.EventKeys.ujGDkuSxLF_B(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.VfrcrNVbJK14(), context);
            parameters.Add(HttpSupport.EventKeys.pOHANYWDngRA(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.Wb4T7NriXbMi(), parameters);
        }


        /// <summary>
        /// Timing layout under FkVU18aPCOPG with keys starting at cgz; ReportLoadMetric has the
        /// same body. For example, startTime 2 and endTime 2 give a duration of "0".
        /// </summary>
        public static void ReportSessionTiming(string metricName, float startTime, float endTime, string tag)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cgz(), HttpSupport.EventKeys.ZbmOyjTZO7bC());
            parameters.Add(HttpSupport.EventKeys.XLSSZiVotLmy(), metricName);
            parameters.Add(HttpSupport.EventKeys.hCUqgQB6fQhs(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys._oQgyMklFqUK(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.qj7W_tRWqNEW(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.eXhNtrk8ReHj(), tag);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.FkVU18aPCOPG(), parameters);
        }


        /// <summary>
        /// Like SendUserProfile, but it adds the Zfjw0CpIqUDt pair and sends under PhdxxMPqzp_G.
        /// The caller's dictionary is modified and passed on as the same object. SendUserLanguage
        /// and SendUserCohort share this body.
        /// </summary>
        public static void SendUserAttributes(Dictionary<string, string> attributes)
        {
            attributes.Add(HttpSupport.EventKeys.Zfjw0CpIqUDt(), HttpSupport.EventKeys.WoyLlRQQNwPp());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.PhdxxMPqzp_G(), attributes);
        }


        /// <summary>
        /// Same keys and output form as BuildLogJson; commas in detail become points, so "1,25"
        /// appears as "1.25" inside the JSON.
        /// </summary>
        public static string BuildSessionJson(string eventId, string action, string label, string source, string detail, bool isEnabled, string userId)
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            // true becomes 1 and false 0 before formatting, so only those two values ever reach
            // the format call.
            parameters.Add(HttpSupport.EventKeys.F0xtDgbLYrJg(), string.Format(HttpSupport.EventKeys.cij(), isEnabled ? 1 : 0));
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            return JsonConvert.SerializeObject(parameters);
        }


        /// <summary>
        /// Eleven entries under tl4VcVmxohJk with keys starting at cgx. ReportRegionSelect shares
        /// keys and event name but swaps a different fixed character in detail.
        /// </summary>
        public static void ReportEconomyTransaction(string eventId, string category, string action, string label, string source, string target, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\u0011', '\uFFFC');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cgx(), HttpSupport.EventKeys.cgy());
            parameters.Add(HttpSupport.EventKeys.bwo2nkICRQES(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.JjY3AS6HGMNv(), action);
            parameters.Add(HttpSupport.EventKeys.OBvEiGUlZigf(), category);
            parameters.Add(HttpSupport.EventKeys.C_bcko6A8iFI(), label);
            parameters.Add(HttpSupport.EventKeys.JuIhmGjxa38r(), source);
            parameters.Add(HttpSupport.EventKeys.Gfx8fW0MIVWR(), target);
            parameters.Add(HttpSupport.EventKeys.ZkpcRrbt8fyh(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.B4fJdwyPyTK6(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.oRNDPO1JvTVT(), context);
            parameters.Add(HttpSupport.EventKeys.tAtXuzyAXzc1(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.tl4VcVmxohJk(), parameters);
        }


        /// <summary>
        /// Nine entries under nGbX8M2BiwYs with keys starting at quXyaIytmKN1, and no rewriting.
        /// ReportGuestLogin, ReportLoginFailure, ReportRewardedVideo and ReportPurchaseCancel have
        /// the same body, so all five produce events of one shape under one name.
        /// </summary>
        public static void ReportLoginEvent(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.quXyaIytmKN1(), HttpSupport.EventKeys.VLNfriYgeeZE());
            parameters.Add(HttpSupport.EventKeys.AiZlnmyh1GGc(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.KFooR_e2d_vC(), action);
            parameters.Add(HttpSupport.EventKeys.aizQyuRNVhSl(), category);
            parameters.Add(HttpSupport.EventKeys.NaUHyO6tWOpx(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.LH8JCxR7rOhK(), label);
            parameters.Add(HttpSupport.EventKeys.te3UHfGdyKER(), source);
            parameters.Add(HttpSupport.EventKeys.z3qda3bR0ocH(), context);
            parameters.Add(HttpSupport.EventKeys.vIdNXfgcsVnI(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.nGbX8M2BiwYs(), parameters);
        }


        /// <summary>
        /// Same body as ReportAppStart; message is again listed before code in the parameters but
        /// added after it.
        /// </summary>
        public static void ReportReferralSource(string status, string message, string code, string path)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cgw(), HttpSupport.EventKeys.lf50nMGAdv0G());
            parameters.Add(HttpSupport.EventKeys.t2ue9ksT3iGm(), status.ToString());
            parameters.Add(HttpSupport.EventKeys.Fj6SbADj3frF(), code);
            parameters.Add(HttpSupport.EventKeys.hR99pXA1rAk_(), message);
            parameters.Add(HttpSupport.EventKeys.HBPoEB2Iy2f5(), path);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.V6Gz6bpZSdWG(), parameters);
        }


        /// <summary>
        /// Same keys and event name as ReportMilestone; only the fixed character swapped in detail
        /// differs.
        /// </summary>
        public static void ReportSocialInvite(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFF7', '\uFFCB');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.sN0d_F695LwM(), HttpSupport.EventKeys.cia());
            parameters.Add(HttpSupport.EventKeys.Rgm0tZ79TUUq(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.cib(), action);
            parameters.Add(HttpSupport.EventKeys.A3G8yK5VYdQj(), category);
            parameters.Add(HttpSupport.EventKeys.C6xU9PwscKAt(), label);
            parameters.Add(HttpSupport.EventKeys.l9YWlyejLIDy(), source);
            parameters.Add(HttpSupport.EventKeys.cic(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cid(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.mis1b5wHi7X0(), context);
            parameters.Add(HttpSupport.EventKeys.uazS_3XnlEgd(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.iCcaADBmd1mb(), parameters);
        }


        /// <summary>
        /// Same body as ReportUserRegistration, userId again fourth in the parameter list.
        /// </summary>
        public static void ReportConsentOptIn(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.kUpXt00QwZoY(), HttpSupport.EventKeys.pVPk9bkMBMBw());
            parameters.Add(HttpSupport.EventKeys.GJL0fsy8rC4b(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.Dre2JR0Rf5lP(), action);
            parameters.Add(HttpSupport.EventKeys.ahyOV7k4ezGz(), category);
            parameters.Add(HttpSupport.EventKeys.ibamiZZC5ea5(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.j2OE2A9knfRp(), label);
            parameters.Add(HttpSupport.EventKeys.ccvmI_eO_4Qt(), source);
            parameters.Add(HttpSupport.EventKeys.chv(), context);
            parameters.Add(HttpSupport.EventKeys.chw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JJWLeCViZ_Gh(), parameters);
        }


        /// <summary>
        /// Ten entries under j8YEuMM_v0a6 with keys starting at cho; the parameters run label,
        /// detail, source. ReportAdReward and ReportLeaderboardView share this layout, each with a
        /// different detail swap.
        /// </summary>
        public static void ReportRatingPrompt(string eventId, string category, string action, string label, string detail, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFD2', '\u0018');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cho(), HttpSupport.EventKeys.Hrtg4lDooE_D());
            parameters.Add(HttpSupport.EventKeys.Hb6tvOMHaq8y(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.snJsdgP4N0ni(), action);
            parameters.Add(HttpSupport.EventKeys.S8vuFsteevVs(), category);
            parameters.Add(HttpSupport.EventKeys.jJqNmEIodyne(), label);
            parameters.Add(HttpSupport.EventKeys.X2mk0kgIdAU9(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.rQjsUr23dBun(), source);
            parameters.Add(HttpSupport.EventKeys.RA5e5bcvifnJ(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F5lkfawgDimG(), context);
            parameters.Add(HttpSupport.EventKeys.chp(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.j8YEuMM_v0a6(), parameters);
        }


        /// <summary>
        /// Nine entries under chc with the i9SKn1wzCsMS pair and no detail. The parameter list is
        /// userId, source, context, label, so label arrives last although its key is the shared
        /// ceo. ReportRetentionEvent has the same body.
        /// </summary>
        public static void ReportTutorialComplete(string eventId, string category, string action, string userId, string source, string context, string label, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.chc(), parameters);
        }


        /// <summary>
        /// amount is handled as in ReportAdImpression, commas to points, but the event name is
        /// EJAaccUtm0tM and no session tick follows, so these calls leave the ReportCounterKey
        /// count unchanged.
        /// </summary>
        public static void ReportOnboardingStep(string eventId, string category, string action, string label, string source, string amount, string userId, string context, string extra = "")
        {
            string normalizedAmount = amount.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.cWdEyIfH6NY7(), normalizedAmount);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.EJAaccUtm0tM(), parameters);
        }


        /// <summary>
        /// Same body as ReportAchievementUnlock.
        /// </summary>
        public static void ReportMenuOpen(string eventId, string category, string action, string target)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.co5AYVyoW1iL(), parameters);
        }


        /// <summary>
        /// Eleven entries under chk with keys starting at v1NHj0UzCRo3; here every occurrence of
        /// one fixed character in detail becomes a semicolon. ReportAbTestAssignment shares keys
        /// and event name.
        /// </summary>
        public static void ReportSubscriptionEvent(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFF9E', ';');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.v1NHj0UzCRo3(), HttpSupport.EventKeys.D7MtH841muTh());
            parameters.Add(HttpSupport.EventKeys.UWTRN5nvftXB(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.GkJvucmww3ez(), action);
            parameters.Add(HttpSupport.EventKeys.ZU3Msvf3rJ2Z(), category);
            parameters.Add(HttpSupport.EventKeys.u9ZP4tbp5XUv(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.j2bzZDQ9AHUj(), label);
            parameters.Add(HttpSupport.EventKeys.TH9QECm8DLMP(), source);
            parameters.Add(HttpSupport.EventKeys.mVRW51fiPyfK(), target);
            parameters.Add(HttpSupport.EventKeys.FVC5us_Vc4HH(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.chj(), context);
            parameters.Add(HttpSupport.EventKeys.hPV3E63SnoXC(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.chk(), parameters);
        }


        /// <summary>
        /// Same body as ReportLoginEvent.
        /// </summary>
        public static void ReportGuestLogin(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.quXyaIytmKN1(), HttpSupport.EventKeys.VLNfriYgeeZE());
            parameters.Add(HttpSupport.EventKeys.AiZlnmyh1GGc(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.KFooR_e2d_vC(), action);
            parameters.Add(HttpSupport.EventKeys.aizQyuRNVhSl(), category);
            parameters.Add(HttpSupport.EventKeys.NaUHyO6tWOpx(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.LH8JCxR7rOhK(), label);
            parameters.Add(HttpSupport.EventKeys.te3UHfGdyKER(), source);
            parameters.Add(HttpSupport.EventKeys.z3qda3bR0ocH(), context);
            parameters.Add(HttpSupport.EventKeys.vIdNXfgcsVnI(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.nGbX8M2BiwYs(), parameters);
        }


        /// <summary>
        /// Timing layout under KMdDygnIi_Y9 with keys starting at cit; ReportTimingSummary and
        /// ReportSessionSpeed share it. For example, 100 and 160 give a duration of "60".
        /// </summary>
        public static void ReportPlaytimeMetric(string metricName, float startTime, float endTime, string tag)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cit(), HttpSupport.EventKeys.zFy6jWwEoR5s());
            parameters.Add(HttpSupport.EventKeys.ciu(), metricName);
            parameters.Add(HttpSupport.EventKeys.oBGjYNuTvwmL(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.pjSrWScrP6rB(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.fkiFfAGxfx9R(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.IhfLc7gI2j5Y(), tag);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.KMdDygnIi_Y9(), parameters);
        }


        /// <summary>
        /// Same body as ReportSessionTiming.
        /// </summary>
        public static void ReportLoadMetric(string metricName, float startTime, float endTime, string tag)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cgz(), HttpSupport.EventKeys.ZbmOyjTZO7bC());
            parameters.Add(HttpSupport.EventKeys.XLSSZiVotLmy(), metricName);
            parameters.Add(HttpSupport.EventKeys.hCUqgQB6fQhs(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys._oQgyMklFqUK(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.qj7W_tRWqNEW(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.eXhNtrk8ReHj(), tag);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.FkVU18aPCOPG(), parameters);
        }


        /// <summary>
        /// Same body as ReportTutorialComplete, with label again last in the parameter list.
        /// </summary>
        public static void ReportRetentionEvent(string eventId, string category, string action, string userId, string source, string context, string label, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.chc(), parameters);
        }


        public static void IgnoreLegacyEventG(string eventId, string category, string action, string label, string source, string detail)
        {
        }


        /// <summary>
        /// Eleven entries under CUoWt06pXyC4 with keys starting at M5niw5XmvkrS; commas in detail
        /// become points. ReportInventoryChange, ReportCurrencyChange, ReportPartyEvent and
        /// ReportNotificationDelivery share the keys and event name.
        /// </summary>
        public static void ReportItemUsage(string eventId, string category, string action, string label, string source, string target, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.M5niw5XmvkrS(), HttpSupport.EventKeys.Wjz7VIyBMn8T());
            parameters.Add(HttpSupport.EventKeys.urZWJioJZnqe(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.FLgcmaVdfxMZ(), action);
            parameters.Add(HttpSupport.EventKeys.qAKbFR1MPPdN(), category);
            parameters.Add(HttpSupport.EventKeys.ywE3a24LqcBz(), label);
            parameters.Add(HttpSupport.EventKeys.wg5b5lP4qxBP(), source);
            parameters.Add(HttpSupport.EventKeys.SP6tq1ClunbT(), target);
            parameters.Add(HttpSupport.EventKeys.ULaKT3b_4Z3n(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.bxaN7zORP1Gi(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.b_KCMFtCstCV(), context);
            parameters.Add(HttpSupport.EventKeys.cim(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.CUoWt06pXyC4(), parameters);
        }


        /// <summary>
        /// Same body as SendUserAttributes; the caller's dictionary gains the added pair.
        /// </summary>
        public static void SendUserLanguage(Dictionary<string, string> attributes)
        {
            attributes.Add(HttpSupport.EventKeys.Zfjw0CpIqUDt(), HttpSupport.EventKeys.WoyLlRQQNwPp());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.PhdxxMPqzp_G(), attributes);
        }


        /// <summary>
        /// Ten entries under pJy6bZ3IOiEc with keys starting at jZv2Ii4LW_HL; commas in detail
        /// become points. ReportStorePurchase, ReportSkillUse, ReportNewsView and
        /// ReportTransactionRollback share keys and event name; ReportNewsView is the one that
        /// swaps a fixed character instead.
        /// </summary>
        public static void ReportQuestProgress(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.jZv2Ii4LW_HL(), HttpSupport.EventKeys.SJxBjRPDSTIi());
            parameters.Add(HttpSupport.EventKeys.br3A3OHEKOw6(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.chx(), action);
            parameters.Add(HttpSupport.EventKeys.otwo4_HcErBf(), category);
            parameters.Add(HttpSupport.EventKeys.FuqkHyDaSTrz(), label);
            parameters.Add(HttpSupport.EventKeys.gzTe3Bwo1kMV(), source);
            parameters.Add(HttpSupport.EventKeys.a6_wkhTLAOmh(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cRcYVXUtvkqw(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.qgG3_zsCUdB1(), context);
            parameters.Add(HttpSupport.EventKeys.WMZCRQxCuhPF(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.pJy6bZ3IOiEc(), parameters);
        }


        /// <summary>
        /// Same keys as ReportItemUsage, but detail gets a fixed character swap rather than the
        /// comma rewrite.
        /// </summary>
        public static void ReportInventoryChange(string eventId, string category, string action, string label, string source, string target, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFBA', '\uFFAF');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.M5niw5XmvkrS(), HttpSupport.EventKeys.Wjz7VIyBMn8T());
            parameters.Add(HttpSupport.EventKeys.urZWJioJZnqe(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.FLgcmaVdfxMZ(), action);
            parameters.Add(HttpSupport.EventKeys.qAKbFR1MPPdN(), category);
            parameters.Add(HttpSupport.EventKeys.ywE3a24LqcBz(), label);
            parameters.Add(HttpSupport.EventKeys.wg5b5lP4qxBP(), source);
            parameters.Add(HttpSupport.EventKeys.SP6tq1ClunbT(), target);
            parameters.Add(HttpSupport.EventKeys.ULaKT3b_4Z3n(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.bxaN7zORP1Gi(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.b_KCMFtCstCV(), context);
            parameters.Add(HttpSupport.EventKeys.cim(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.CUoWt06pXyC4(), parameters);
        }


        /// <summary>
        /// Same keys and event name as ReportSubscriptionEvent, with a different fixed character
        /// swap in detail.
        /// </summary>
        public static void ReportAbTestAssignment(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFAC', '\u0013');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.v1NHj0UzCRo3(), HttpSupport.EventKeys.D7MtH841muTh());
            parameters.Add(HttpSupport.EventKeys.UWTRN5nvftXB(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.GkJvucmww3ez(), action);
            parameters.Add(HttpSupport.EventKeys.ZU3Msvf3rJ2Z(), category);
            parameters.Add(HttpSupport.EventKeys.u9ZP4tbp5XUv(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.j2bzZDQ9AHUj(), label);
            parameters.Add(HttpSupport.EventKeys.TH9QECm8DLMP(), source);
            parameters.Add(HttpSupport.EventKeys.mVRW51fiPyfK(), target);
            parameters.Add(HttpSupport.EventKeys.FVC5us_Vc4HH(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.chj(), context);
            parameters.Add(HttpSupport.EventKeys.hPV3E63SnoXC(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.chk(), parameters);
        }


        /// <summary>
        /// Same body as SendUserProfile.
        /// </summary>
        public static void SendExperimentTags(Dictionary<string, string> attributes)
        {
            attributes.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.cik(), attributes);
        }


        /// <summary>
        /// Ten entries under rQv0dnR5xDyL with keys starting at CzZyAW0RVSVr; commas in detail
        /// become points. ReportServerResponse shares keys and event name.
        /// </summary>
        public static void ReportPurchaseOffer(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.CzZyAW0RVSVr(), HttpSupport.EventKeys.DurgsgMjKnUf());
            parameters.Add(HttpSupport.EventKeys.puXSOeLpG3Ts(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.scY2nWj4JrDF(), action);
            parameters.Add(HttpSupport.EventKeys.UZhkEkxBSGRk(), category);
            parameters.Add(HttpSupport.EventKeys.KswjnufyaY5X(), label);
            parameters.Add(HttpSupport.EventKeys.NnyfMBChoObH(), source);
            parameters.Add(HttpSupport.EventKeys.WIFbv2oRe312(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.uvWa5E9fiTI1(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.OFgBmsKGIc19(), context);
            parameters.Add(HttpSupport.EventKeys.pysv1itelmvz(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.rQv0dnR5xDyL(), parameters);
        }


        /// <summary>
        /// Same body as ReportFeedbackSubmit.
        /// </summary>
        public static void ReportPushOpen(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.IXre0Q046_xL(), HttpSupport.EventKeys.qisR7Zsly9PU());
            parameters.Add(HttpSupport.EventKeys.BFCu5d6fEkD8(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.beI49fYCoC1h(), action);
            parameters.Add(HttpSupport.EventKeys.chy(), category);
            parameters.Add(HttpSupport.EventKeys.fzcwION1JnfS(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.bCYMbX3RF3zs(), label);
            parameters.Add(HttpSupport.EventKeys.KqHITD1Lguv4(), source);
            parameters.Add(HttpSupport.EventKeys.lqT0DVIvUbwS(), context);
            parameters.Add(HttpSupport.EventKeys.eVqyHmn2hKmw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.IfSq_qYXq8qg(), parameters);
        }


        /// <summary>
        /// TrackCounterKey increment as in TrackLaunchCount, without Save.
        /// </summary>
        public static void TrackRestartCount()
        {
            int count = UnityEngine.PlayerPrefs.GetInt(TrackCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(TrackCounterKey, count);
        }


        /// <summary>
        /// Increments the shared ReportCounterKey count, saves it, and sends only when the stored
        /// count is a multiple of 5: counts 5, 10 and 15 send, 6 through 9 do not. Unlike
        /// ReportSessionTick, there is no low-count exception. The sent map uses keys of its own,
        /// starting at cig, and its own format strings for the count and the event name.
        /// </summary>
        public static void ReportReviveCount(string userId)
        {
            // Reads the same stored integer as ReportSessionTick, so earlier ticks, retries,
            // checkpoints and hints all count toward the value seen here.
            int count = UnityEngine.PlayerPrefs.GetInt(ReportCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(ReportCounterKey, count);
            // Saved before the test, so the count grows on every call whether or not this call
            // sends.
            UnityEngine.PlayerPrefs.Save();

            // If the count ever wraps negative, C# % keeps the sign of the dividend, so -7 % 5 is
            // -2 and only counts like -5 or -10 pass.
            if (count % 5 != 0)
            {
                return;
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cig(), HttpSupport.EventKeys._kUz45tOO_7t());
            // The count is formatted into a value with a format string from EventKeys, the same
            // way ReportSessionTick does it, but using different getters.
            parameters.Add(HttpSupport.EventKeys.uSlIR6r2ihKy(), string.Format(HttpSupport.EventKeys.cih(), count));
            // userId is read only after the multiple-of-5 test, so a null userId throws only on
            // calls that would send.
            parameters.Add(HttpSupport.EventKeys.cii(), userId.ToString());
            // The event name also comes from formatting the count, so different multiples of 5 can
            // produce different names.
            AnalyticsReporter.SendEvent(string.Format(HttpSupport.EventKeys.Q5xgm4U6zywL(), count), parameters);
        }


        /// <summary>
        /// Same keys and event name as ReportPurchaseDetails, with commas in detail turned into
        /// points.
        /// </summary>
        public static void ReportRouteChange(string eventId, string category, string action, string target, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// TrackCounterKey increment as in TrackLaunchCount.
        /// </summary>
        public static void TrackLevelStartCount()
        {
            int count = UnityEngine.PlayerPrefs.GetInt(TrackCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(TrackCounterKey, count);
        }


        /// <summary>
        /// Same body as ReportSettingsChange, commas to points included.
        /// </summary>
        public static void ReportHeroSelection(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.UcW4sR9_d4BI(), HttpSupport.EventKeys.chq());
            parameters.Add(HttpSupport.EventKeys.nLYWGHLYbJZh(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.RbOi6ddxUI6o(), action);
            parameters.Add(HttpSupport.EventKeys.GdjYSCzxAOxz(), category);
            parameters.Add(HttpSupport.EventKeys.IrlacDzKYle3(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.chr(), label);
            parameters.Add(HttpSupport.EventKeys.QaEBMREWC4bk(), source);
            parameters.Add(HttpSupport.EventKeys.rnPj6OJkRRxE(), target);
            parameters.Add(HttpSupport.EventKeys.RG_T4mSElR3G(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.chs(), context);
            parameters.Add(HttpSupport.EventKeys.tKiUWzXzCum1(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.XBAaNxPv68Qx(), parameters);
        }


        /// <summary>
        /// Same body as ReportPlaytimeMetric.
        /// </summary>
        public static void ReportTimingSummary(string metricName, float startTime, float endTime, string tag)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cit(), HttpSupport.EventKeys.zFy6jWwEoR5s());
            parameters.Add(HttpSupport.EventKeys.ciu(), metricName);
            parameters.Add(HttpSupport.EventKeys.oBGjYNuTvwmL(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.pjSrWScrP6rB(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.fkiFfAGxfx9R(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.IhfLc7gI2j5Y(), tag);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.KMdDygnIi_Y9(), parameters);
        }


        /// <summary>
        /// ReportMilestone layout; every occurrence of one fixed character in detail becomes the
        /// digit 6.
        /// </summary>
        public static void ReportPlayerDeath(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFDB', '6');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.sN0d_F695LwM(), HttpSupport.EventKeys.cia());
            parameters.Add(HttpSupport.EventKeys.Rgm0tZ79TUUq(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.cib(), action);
            parameters.Add(HttpSupport.EventKeys.A3G8yK5VYdQj(), category);
            parameters.Add(HttpSupport.EventKeys.C6xU9PwscKAt(), label);
            parameters.Add(HttpSupport.EventKeys.l9YWlyejLIDy(), source);
            parameters.Add(HttpSupport.EventKeys.cic(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cid(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.mis1b5wHi7X0(), context);
            parameters.Add(HttpSupport.EventKeys.uazS_3XnlEgd(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.iCcaADBmd1mb(), parameters);
        }


        /// <summary>
        /// ReportSettingsChange layout; every occurrence of one fixed character in detail becomes a
        /// control character.
        /// </summary>
        public static void ReportCheckpointReached(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFDF', '\u000B');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.UcW4sR9_d4BI(), HttpSupport.EventKeys.chq());
            parameters.Add(HttpSupport.EventKeys.nLYWGHLYbJZh(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.RbOi6ddxUI6o(), action);
            parameters.Add(HttpSupport.EventKeys.GdjYSCzxAOxz(), category);
            parameters.Add(HttpSupport.EventKeys.IrlacDzKYle3(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.chr(), label);
            parameters.Add(HttpSupport.EventKeys.QaEBMREWC4bk(), source);
            parameters.Add(HttpSupport.EventKeys.rnPj6OJkRRxE(), target);
            parameters.Add(HttpSupport.EventKeys.RG_T4mSElR3G(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.chs(), context);
            parameters.Add(HttpSupport.EventKeys.tKiUWzXzCum1(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.XBAaNxPv68Qx(), parameters);
        }


        /// <summary>
        /// ReportRatingPrompt layout; every occurrence of one fixed character in detail becomes the
        /// letter Q.
        /// </summary>
        public static void ReportAdReward(string eventId, string category, string action, string label, string detail, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFF0', 'Q');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cho(), HttpSupport.EventKeys.Hrtg4lDooE_D());
            parameters.Add(HttpSupport.EventKeys.Hb6tvOMHaq8y(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.snJsdgP4N0ni(), action);
            parameters.Add(HttpSupport.EventKeys.S8vuFsteevVs(), category);
            parameters.Add(HttpSupport.EventKeys.jJqNmEIodyne(), label);
            parameters.Add(HttpSupport.EventKeys.X2mk0kgIdAU9(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.rQjsUr23dBun(), source);
            parameters.Add(HttpSupport.EventKeys.RA5e5bcvifnJ(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F5lkfawgDimG(), context);
            parameters.Add(HttpSupport.EventKeys.chp(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.j8YEuMM_v0a6(), parameters);
        }


        /// <summary>
        /// Same body as ReportSocialShare.
        /// </summary>
        public static void ReportAccountLink(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.iYMhwtkn4Yhv(), HttpSupport.EventKeys.kh0tXXv0NV_W());
            parameters.Add(HttpSupport.EventKeys.FXwgg2AGLSSL(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.AXeFo05OVYJh(), action);
            parameters.Add(HttpSupport.EventKeys.fskVXK6GvxV_(), category);
            parameters.Add(HttpSupport.EventKeys.rftWG2fjwTBs(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.USm72CqtSJx0(), parameters);
        }


        public static void IgnoreLegacyEventH(string eventId, string category, string action, string label, string source, string detail)
        {
        }


        /// <summary>
        /// Same body as ReportQuestProgress.
        /// </summary>
        public static void ReportStorePurchase(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.jZv2Ii4LW_HL(), HttpSupport.EventKeys.SJxBjRPDSTIi());
            parameters.Add(HttpSupport.EventKeys.br3A3OHEKOw6(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.chx(), action);
            parameters.Add(HttpSupport.EventKeys.otwo4_HcErBf(), category);
            parameters.Add(HttpSupport.EventKeys.FuqkHyDaSTrz(), label);
            parameters.Add(HttpSupport.EventKeys.gzTe3Bwo1kMV(), source);
            parameters.Add(HttpSupport.EventKeys.a6_wkhTLAOmh(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cRcYVXUtvkqw(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.qgG3_zsCUdB1(), context);
            parameters.Add(HttpSupport.EventKeys.WMZCRQxCuhPF(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.pJy6bZ3IOiEc(), parameters);
        }


        /// <summary>
        /// Same body as ReportUserRegistration.
        /// </summary>
        public static void ReportProfileUpdate(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.kUpXt00QwZoY(), HttpSupport.EventKeys.pVPk9bkMBMBw());
            parameters.Add(HttpSupport.EventKeys.GJL0fsy8rC4b(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.Dre2JR0Rf5lP(), action);
            parameters.Add(HttpSupport.EventKeys.ahyOV7k4ezGz(), category);
            parameters.Add(HttpSupport.EventKeys.ibamiZZC5ea5(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.j2OE2A9knfRp(), label);
            parameters.Add(HttpSupport.EventKeys.ccvmI_eO_4Qt(), source);
            parameters.Add(HttpSupport.EventKeys.chv(), context);
            parameters.Add(HttpSupport.EventKeys.chw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JJWLeCViZ_Gh(), parameters);
        }


        /// <summary>
        /// Ten entries under YqF9fB8OCTeT with keys starting at OtUwOOJ_KoGT and commas in detail
        /// made into points, then a session tick as in ReportAdImpression. ReportMatchSummary and
        /// ReportAchievementProgress have the same body, so each of the three can produce two
        /// events per call.
        /// </summary>
        public static void ReportMatchResult(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OtUwOOJ_KoGT(), HttpSupport.EventKeys.cir());
            parameters.Add(HttpSupport.EventKeys.DremorU3IMD2(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.OLaAsbXYYUbd(), label);
            parameters.Add(HttpSupport.EventKeys.jeOHumQB0_2C(), category);
            parameters.Add(HttpSupport.EventKeys.GPzsZPJ2QUge(), action);
            parameters.Add(HttpSupport.EventKeys.BUDonR01L4Yx(), source);
            parameters.Add(HttpSupport.EventKeys.R4H4WRKpaojo(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cis(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.jwweOsLMPOjm(), context);
            parameters.Add(HttpSupport.EventKeys.NbchYBXYMD4V(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.YqF9fB8OCTeT(), parameters);
            // Runs after the send; a null userId has already thrown at the userId entry above, so
            // this line is never reached with one.
            ReportSessionTick(userId);
        }


        /// <summary>
        /// Same body as ReportPurchaseRestore.
        /// </summary>
        public static void ReportDeviceState(string eventId, string category, string action, string label, string detail, string target, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.C67eTZrUnWRF(), parameters);
        }


        /// <summary>
        /// ReportPurchaseRestore layout; every occurrence of one fixed character in detail becomes
        /// a backspace character.
        /// </summary>
        public static void ReportDeviceStateChange(string eventId, string category, string action, string label, string detail, string target, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFC3', '\b');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.C67eTZrUnWRF(), parameters);
        }


        public static void IgnoreLegacyEventI(string eventId, string category, string action, string label, string source, string detail)
        {
        }

        /// <summary>
        /// Same body as ReportTutorialStep.
        /// </summary>
        public static void ReportSignupSource(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.sInw6HsKZgM3(), HttpSupport.EventKeys.iKTELwlNAPUC());
            parameters.Add(HttpSupport.EventKeys.Z9QCDIQe43Ii(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.VysjB3LybxO6(), action);
            parameters.Add(HttpSupport.EventKeys.JICNC8aNUUZu(), category);
            parameters.Add(HttpSupport.EventKeys.BMrM4UiwZ3rp(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.zgn6bPcp2Ptl(), parameters);
        }


        /// <summary>
        /// Sends under C67eTZrUnWRF like ReportPurchaseRestore, but with the i9SKn1wzCsMS fixed
        /// pair and no target entry, so events under that name come in two shapes.
        /// </summary>
        public static void ReportScreenTiming(string eventId, string category, string action, string label, string detail, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.C67eTZrUnWRF(), parameters);
        }


        /// <summary>
        /// ReportRatingPrompt layout with its own fixed character swap.
        /// </summary>
        public static void ReportLeaderboardView(string eventId, string category, string action, string label, string detail, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFDF', '\uFFF3');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cho(), HttpSupport.EventKeys.Hrtg4lDooE_D());
            parameters.Add(HttpSupport.EventKeys.Hb6tvOMHaq8y(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.snJsdgP4N0ni(), action);
            parameters.Add(HttpSupport.EventKeys.S8vuFsteevVs(), category);
            parameters.Add(HttpSupport.EventKeys.jJqNmEIodyne(), label);
            parameters.Add(HttpSupport.EventKeys.X2mk0kgIdAU9(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.rQjsUr23dBun(), source);
            parameters.Add(HttpSupport.EventKeys.RA5e5bcvifnJ(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F5lkfawgDimG(), context);
            parameters.Add(HttpSupport.EventKeys.chp(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.j8YEuMM_v0a6(), parameters);
        }


        /// <summary>
        /// ReportEconomyTransaction layout; every occurrence of one fixed control character in
        /// detail becomes the letter U.
        /// </summary>
        public static void ReportRegionSelect(string eventId, string category, string action, string label, string source, string target, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\u001D', 'U');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cgx(), HttpSupport.EventKeys.cgy());
            parameters.Add(HttpSupport.EventKeys.bwo2nkICRQES(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.JjY3AS6HGMNv(), action);
            parameters.Add(HttpSupport.EventKeys.OBvEiGUlZigf(), category);
            parameters.Add(HttpSupport.EventKeys.C_bcko6A8iFI(), label);
            parameters.Add(HttpSupport.EventKeys.JuIhmGjxa38r(), source);
            parameters.Add(HttpSupport.EventKeys.Gfx8fW0MIVWR(), target);
            parameters.Add(HttpSupport.EventKeys.ZkpcRrbt8fyh(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.B4fJdwyPyTK6(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.oRNDPO1JvTVT(), context);
            parameters.Add(HttpSupport.EventKeys.tAtXuzyAXzc1(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.tl4VcVmxohJk(), parameters);
        }


        /// <summary>
        /// Same body as SendUserAttributes.
        /// </summary>
        public static void SendUserCohort(Dictionary<string, string> attributes)
        {
            attributes.Add(HttpSupport.EventKeys.Zfjw0CpIqUDt(), HttpSupport.EventKeys.WoyLlRQQNwPp());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.PhdxxMPqzp_G(), attributes);
        }


        /// <summary>
        /// Same body as ReportTimingMetric.
        /// </summary>
        public static void ReportVideoWatch(string metricName, float startTime, float endTime, string result)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cvgXYtQkzmPK(), HttpSupport.EventKeys.F2zImYvRPEso());
            parameters.Add(HttpSupport.EventKeys.d6qq7GbMbDlK(), metricName);
            parameters.Add(HttpSupport.EventKeys.chz(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.W8MKr7Cndfbj(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.ImJaroygfPMr(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.Bhb2Hgi8FyRJ(), result);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.hnGAWgmXaya9(), parameters);
        }


        /// <summary>
        /// ReportSettingsChange layout; every occurrence of one fixed character in detail becomes
        /// an apostrophe.
        /// </summary>
        public static void ReportLanguageChange(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFB5', '\'');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.UcW4sR9_d4BI(), HttpSupport.EventKeys.chq());
            parameters.Add(HttpSupport.EventKeys.nLYWGHLYbJZh(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.RbOi6ddxUI6o(), action);
            parameters.Add(HttpSupport.EventKeys.GdjYSCzxAOxz(), category);
            parameters.Add(HttpSupport.EventKeys.IrlacDzKYle3(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.chr(), label);
            parameters.Add(HttpSupport.EventKeys.QaEBMREWC4bk(), source);
            parameters.Add(HttpSupport.EventKeys.rnPj6OJkRRxE(), target);
            parameters.Add(HttpSupport.EventKeys.RG_T4mSElR3G(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.chs(), context);
            parameters.Add(HttpSupport.EventKeys.tKiUWzXzCum1(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.XBAaNxPv68Qx(), parameters);
        }


        /// <summary>
        /// Same body as ReportItemUsage.
        /// </summary>
        public static void ReportCurrencyChange(string eventId, string category, string action, string label, string source, string target, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.M5niw5XmvkrS(), HttpSupport.EventKeys.Wjz7VIyBMn8T());
            parameters.Add(HttpSupport.EventKeys.urZWJioJZnqe(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.FLgcmaVdfxMZ(), action);
            parameters.Add(HttpSupport.EventKeys.qAKbFR1MPPdN(), category);
            parameters.Add(HttpSupport.EventKeys.ywE3a24LqcBz(), label);
            parameters.Add(HttpSupport.EventKeys.wg5b5lP4qxBP(), source);
            parameters.Add(HttpSupport.EventKeys.SP6tq1ClunbT(), target);
            parameters.Add(HttpSupport.EventKeys.ULaKT3b_4Z3n(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.bxaN7zORP1Gi(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.b_KCMFtCstCV(), context);
            parameters.Add(HttpSupport.EventKeys.cim(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.CUoWt06pXyC4(), parameters);
        }


        public static void IgnoreLegacyEventJ(string eventId, string category, string action, string label, string source, string detail)
        {
        }


        /// <summary>
        /// Same body as ReportTutorialStep.
        /// </summary>
        public static void ReportSourceAttribution(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.sInw6HsKZgM3(), HttpSupport.EventKeys.iKTELwlNAPUC());
            parameters.Add(HttpSupport.EventKeys.Z9QCDIQe43Ii(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.VysjB3LybxO6(), action);
            parameters.Add(HttpSupport.EventKeys.JICNC8aNUUZu(), category);
            parameters.Add(HttpSupport.EventKeys.BMrM4UiwZ3rp(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.zgn6bPcp2Ptl(), parameters);
        }


        /// <summary>
        /// Same body as ReportScreenView.
        /// </summary>
        public static void ReportChestOpen(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.DI37TZMQZbhB(), parameters);
        }


        /// <summary>
        /// Same body as ReportAchievementUnlock.
        /// </summary>
        public static void ReportTrialStart(string eventId, string category, string action, string target)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.co5AYVyoW1iL(), parameters);
        }


        public static void IgnoreLegacyEventK(string eventId, string category, string action, string label, string source, string detail)
        {
        }


        /// <summary>
        /// Same body as ReportCrashDetail.
        /// </summary>
        public static void ReportPromoView(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.msdOZ0MXGczk(), HttpSupport.EventKeys.hoKszMhmxccZ());
            parameters.Add(HttpSupport.EventKeys.chg(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.KTzBvQRzcpKJ(), action);
            parameters.Add(HttpSupport.EventKeys.chh(), category);
            parameters.Add(HttpSupport.EventKeys.YptsZC6E5uPi(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.chi(), parameters);
        }
        /// <summary>
        /// Empty constructor; an instance holds nothing, because every method and field is static.
        /// </summary>
        public EventReporter()
        {
        }


        /// <summary>
        /// Same body as ReportFeedbackSubmit.
        /// </summary>
        public static void ReportDailyReward(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.IXre0Q046_xL(), HttpSupport.EventKeys.qisR7Zsly9PU());
            parameters.Add(HttpSupport.EventKeys.BFCu5d6fEkD8(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.beI49fYCoC1h(), action);
            parameters.Add(HttpSupport.EventKeys.chy(), category);
            parameters.Add(HttpSupport.EventKeys.fzcwION1JnfS(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.bCYMbX3RF3zs(), label);
            parameters.Add(HttpSupport.EventKeys.KqHITD1Lguv4(), source);
            parameters.Add(HttpSupport.EventKeys.lqT0DVIvUbwS(), context);
            parameters.Add(HttpSupport.EventKeys.eVqyHmn2hKmw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.IfSq_qYXq8qg(), parameters);
        }


        /// <summary>
        /// ReportPurchaseOffer layout; every occurrence of one fixed character in detail becomes a
        /// backslash.
        /// </summary>
        public static void ReportServerResponse(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFEB', '\\');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.CzZyAW0RVSVr(), HttpSupport.EventKeys.DurgsgMjKnUf());
            parameters.Add(HttpSupport.EventKeys.puXSOeLpG3Ts(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.scY2nWj4JrDF(), action);
            parameters.Add(HttpSupport.EventKeys.UZhkEkxBSGRk(), category);
            parameters.Add(HttpSupport.EventKeys.KswjnufyaY5X(), label);
            parameters.Add(HttpSupport.EventKeys.NnyfMBChoObH(), source);
            parameters.Add(HttpSupport.EventKeys.WIFbv2oRe312(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.uvWa5E9fiTI1(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.OFgBmsKGIc19(), context);
            parameters.Add(HttpSupport.EventKeys.pysv1itelmvz(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.rQv0dnR5xDyL(), parameters);
        }


        /// <summary>
        /// ReportMilestone layout; every occurrence of one fixed control character in detail is
        /// swapped for another fixed character.
        /// </summary>
        public static void ReportBugReport(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\u000C', '\uFFAA');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.sN0d_F695LwM(), HttpSupport.EventKeys.cia());
            parameters.Add(HttpSupport.EventKeys.Rgm0tZ79TUUq(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.cib(), action);
            parameters.Add(HttpSupport.EventKeys.A3G8yK5VYdQj(), category);
            parameters.Add(HttpSupport.EventKeys.C6xU9PwscKAt(), label);
            parameters.Add(HttpSupport.EventKeys.l9YWlyejLIDy(), source);
            parameters.Add(HttpSupport.EventKeys.cic(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cid(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.mis1b5wHi7X0(), context);
            parameters.Add(HttpSupport.EventKeys.uazS_3XnlEgd(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.iCcaADBmd1mb(), parameters);
        }


        /// <summary>
        /// Eight entries under IiH8OPuVeaX_, a name no other method uses, with ReportLevelResult
        /// keys minus context and extra. Commas in detail become points, so "52,37" is stored as
        /// "52.37".
        /// </summary>
        public static void ReportGeoPosition(string eventId, string category, string action, string label, string source, string detail, string userId)
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.IiH8OPuVeaX_(), parameters);
        }


        /// <summary>
        /// Same body as ReportItemUsage.
        /// </summary>
        public static void ReportPartyEvent(string eventId, string category, string action, string label, string source, string target, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.M5niw5XmvkrS(), HttpSupport.EventKeys.Wjz7VIyBMn8T());
            parameters.Add(HttpSupport.EventKeys.urZWJioJZnqe(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.FLgcmaVdfxMZ(), action);
            parameters.Add(HttpSupport.EventKeys.qAKbFR1MPPdN(), category);
            parameters.Add(HttpSupport.EventKeys.ywE3a24LqcBz(), label);
            parameters.Add(HttpSupport.EventKeys.wg5b5lP4qxBP(), source);
            parameters.Add(HttpSupport.EventKeys.SP6tq1ClunbT(), target);
            parameters.Add(HttpSupport.EventKeys.ULaKT3b_4Z3n(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.bxaN7zORP1Gi(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.b_KCMFtCstCV(), context);
            parameters.Add(HttpSupport.EventKeys.cim(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.CUoWt06pXyC4(), parameters);
        }


        /// <summary>
        /// Same body as ReportQuestProgress.
        /// </summary>
        public static void ReportSkillUse(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.jZv2Ii4LW_HL(), HttpSupport.EventKeys.SJxBjRPDSTIi());
            parameters.Add(HttpSupport.EventKeys.br3A3OHEKOw6(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.chx(), action);
            parameters.Add(HttpSupport.EventKeys.otwo4_HcErBf(), category);
            parameters.Add(HttpSupport.EventKeys.FuqkHyDaSTrz(), label);
            parameters.Add(HttpSupport.EventKeys.gzTe3Bwo1kMV(), source);
            parameters.Add(HttpSupport.EventKeys.a6_wkhTLAOmh(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cRcYVXUtvkqw(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.qgG3_zsCUdB1(), context);
            parameters.Add(HttpSupport.EventKeys.WMZCRQxCuhPF(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.pJy6bZ3IOiEc(), parameters);
        }


        /// <summary>
        /// Nine entries under c3UttRwjAIGJ with a key set used nowhere else here, starting at
        /// ZjTkxrDTwhZv; no argument is rewritten.
        /// </summary>
        public static void ReportSocialLink(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.ZjTkxrDTwhZv(), HttpSupport.EventKeys.mobdDsjoU0du());
            parameters.Add(HttpSupport.EventKeys.chl(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.chm(), action);
            parameters.Add(HttpSupport.EventKeys.qkGFSXAi8IzY(), category);
            parameters.Add(HttpSupport.EventKeys.FCfaWMMLXwz3(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.chn(), label);
            parameters.Add(HttpSupport.EventKeys.qNlf1fjcQ7J5(), source);
            parameters.Add(HttpSupport.EventKeys.o8tcB7POXqNX(), context);
            parameters.Add(HttpSupport.EventKeys.zE6fCm1Uu0ve(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.c3UttRwjAIGJ(), parameters);
        }


        /// <summary>
        /// ReportPurchaseDetails layout; every occurrence of one fixed character in detail becomes
        /// the digit 5.
        /// </summary>
        public static void ReportAccountMerge(string eventId, string category, string action, string target, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFFE', '5');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.ySJVkrHBl19x());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.PyNhme_9ZbSt(), target);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.JhIEnSVHKMW5(), parameters);
        }


        /// <summary>
        /// ReportStoreView layout; every backspace character in detail is swapped for a fixed
        /// character.
        /// </summary>
        public static void ReportBattleResult(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\b', '\uFFFA');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.xbSzAEENX21e(), HttpSupport.EventKeys.LPKq9PS0hqhL());
            parameters.Add(HttpSupport.EventKeys.zwX4bY4WuJ6b(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.voik8MZVupBQ(), action);
            parameters.Add(HttpSupport.EventKeys.ByOPa0fq4kOQ(), category);
            parameters.Add(HttpSupport.EventKeys.hlSjeTno4c3l(), label);
            parameters.Add(HttpSupport.EventKeys.e6OZHeuUpyN0(), source);
            parameters.Add(HttpSupport.EventKeys.tAPIox8juf_h(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.XwyQvnuZvtQt(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.KIXqae1klBAu(), context);
            parameters.Add(HttpSupport.EventKeys.nr1L1IvdNro2(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.FOr0hSwCqCpm(), parameters);
        }


        public static void IgnoreLegacyEventL(string eventId, string category, string action, string label, string source, string detail)
        {
        }


        /// <summary>
        /// Eleven entries under chu with a key set of its own, starting at Ip07fwFl7xwL; every
        /// occurrence of one fixed character in detail becomes a control character.
        /// </summary>
        public static void ReportMultiplayerJoin(string eventId, string category, string action, string label, string source, string target, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFF7', '\u000B');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.Ip07fwFl7xwL(), HttpSupport.EventKeys.EJTuIiIDQves());
            parameters.Add(HttpSupport.EventKeys.XjwhRB41Mm7i(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.fwNJSN1yrbso(), action);
            parameters.Add(HttpSupport.EventKeys.cht(), category);
            parameters.Add(HttpSupport.EventKeys.JkcUtpLjtzbW(), label);
            parameters.Add(HttpSupport.EventKeys.a_utWpcM5yxz(), source);
            parameters.Add(HttpSupport.EventKeys.pfxPwpJIqRDP(), target);
            parameters.Add(HttpSupport.EventKeys.EtOl59YK6lf3(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.s8ji3NO_H0Oa(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.XBu_gElA8fw4(), context);
            parameters.Add(HttpSupport.EventKeys.TXVDezGasumE(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.chu(), parameters);
        }


        /// <summary>
        /// Like ReportAdImpression, including the session tick afterward, except that amount gets a
        /// fixed character swap instead of the comma-to-point rewrite, so "4,99" is stored with its
        /// comma.
        /// </summary>
        public static void ReportTrialConvert(string eventId, string category, string action, string label, string source, string amount, string userId, string context, string extra = "")
        {
            string normalizedAmount = amount.Replace('\u001A', '\uFFE2');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.cWdEyIfH6NY7(), normalizedAmount);
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.F842TeWz8qEc(), context);
            parameters.Add(HttpSupport.EventKeys.WRoN0mVYiZFw(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.nCRBWlDuPvna(), parameters);
            // Bumps the shared ReportCounterKey count after the send, like the other amount
            // reporters that tick.
            ReportSessionTick(userId);
        }


        /// <summary>
        /// Same body as ReportScreenView.
        /// </summary>
        public static void ReportOfferShown(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.DI37TZMQZbhB(), parameters);
        }


        /// <summary>
        /// ReportErrorDetails layout with its own fixed character swap in detail.
        /// </summary>
        public static void ReportFirstRun(string eventId, string category, string action, string label, string source, string detail, string userId)
        {
            string cleanDetail = detail.Replace('\u0019', '\uFF9D');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.eOMR8taQHJ4V(), HttpSupport.EventKeys.cif());
            parameters.Add(HttpSupport.EventKeys.C2GrTG4xpOLL(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.qPadQi_MdlYy(), action);
            parameters.Add(HttpSupport.EventKeys.xFUE5qudBste(), category);
            parameters.Add(HttpSupport.EventKeys.R6HgREg97yPr(), label);
            parameters.Add(HttpSupport.EventKeys.BH_pjxZJYbSe(), source);
            parameters.Add(HttpSupport.EventKeys.rWRpkDfoB2kS(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.SgMr_rSmUBI5(), userId.ToString());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.Z0qKFznb6xYc(), parameters);
        }


        /// <summary>
        /// Same counting rule as ReportReviveCount: increment the shared ReportCounterKey count,
        /// save, and send only on multiples of 5. Its keys start at p_sVBYbV7vpf, and
        /// ReportCheckpointCount has the identical body, so the two send events of the same shape.
        /// </summary>
        public static void ReportRetryCount(string userId)
        {
            int count = UnityEngine.PlayerPrefs.GetInt(ReportCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(ReportCounterKey, count);
            UnityEngine.PlayerPrefs.Save();

            // No low-count exception here, unlike ReportSessionTick: a stored 3 returns without
            // sending.
            if (count % 5 != 0)
            {
                return;
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.p_sVBYbV7vpf(), HttpSupport.EventKeys.cgv());
            // The count becomes text through a format string from EventKeys, distinct from the
            // getters ReportReviveCount uses.
            parameters.Add(HttpSupport.EventKeys.TEC9EYkTwDnY(), string.Format(HttpSupport.EventKeys.LoO7aFRRBfht(), count));
            parameters.Add(HttpSupport.EventKeys.Ry7MGudhJto2(), userId.ToString());
            AnalyticsReporter.SendEvent(string.Format(HttpSupport.EventKeys.Kntx6P50l8VR(), count), parameters);
        }


        /// <summary>
        /// Seven entries returned as JSON like BuildLogJson, but every key and the flag format come
        /// from getters the other Build methods do not use, so the JSON has different property
        /// names. Commas in detail become points.
        /// </summary>
        public static string BuildUserJson(string eventId, string action, string label, string source, string detail, bool isEnabled, string userId)
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cha(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.JjnrHMhkaUbE(), action);
            parameters.Add(HttpSupport.EventKeys.F5GUNTTpI7Cm(), label);
            parameters.Add(HttpSupport.EventKeys.chb(), source);
            parameters.Add(HttpSupport.EventKeys.TirMj0XYmXaH(), cleanDetail);
            // isEnabled becomes 1 or 0 before formatting, as in the other Build methods.
            parameters.Add(HttpSupport.EventKeys.io4SJNH_Iw_N(), string.Format(HttpSupport.EventKeys.OjNYmVAvsUnJ(), isEnabled ? 1 : 0));
            parameters.Add(HttpSupport.EventKeys.O5jB7JwtZKXh(), userId.ToString());
            return JsonConvert.SerializeObject(parameters);
        }


        /// <summary>
        /// Same body as ReportLoginEvent.
        /// </summary>
        public static void ReportLoginFailure(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.quXyaIytmKN1(), HttpSupport.EventKeys.VLNfriYgeeZE());
            parameters.Add(HttpSupport.EventKeys.AiZlnmyh1GGc(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.KFooR_e2d_vC(), action);
            parameters.Add(HttpSupport.EventKeys.aizQyuRNVhSl(), category);
            parameters.Add(HttpSupport.EventKeys.NaUHyO6tWOpx(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.LH8JCxR7rOhK(), label);
            parameters.Add(HttpSupport.EventKeys.te3UHfGdyKER(), source);
            parameters.Add(HttpSupport.EventKeys.z3qda3bR0ocH(), context);
            parameters.Add(HttpSupport.EventKeys.vIdNXfgcsVnI(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.nGbX8M2BiwYs(), parameters);
        }


        /// <summary>
        /// Five entries under X78oCv4Dk33x with a key set used nowhere else, starting at
        /// kuTmJ4XcjRNr; detail is stored unchanged.
        /// </summary>
        public static void ReportSupportContact(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.kuTmJ4XcjRNr(), HttpSupport.EventKeys.vYZ0qqa7ppOA());
            parameters.Add(HttpSupport.EventKeys.FBy9oO7umxsN(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.Dx0m3rVhWhso(), action);
            parameters.Add(HttpSupport.EventKeys.wrYStCLjLPgD(), category);
            parameters.Add(HttpSupport.EventKeys.NHOuwjlNmR3n(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.X78oCv4Dk33x(), parameters);
        }


        /// <summary>
        /// Same body as ReportRetryCount. Because both use ReportCounterKey, retries and
        /// checkpoints move one count, and which call lands on a multiple of 5 depends on both.
        /// </summary>
        public static void ReportCheckpointCount(string userId)
        {
            int count = UnityEngine.PlayerPrefs.GetInt(ReportCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(ReportCounterKey, count);
            UnityEngine.PlayerPrefs.Save();

            if (count % 5 != 0)
            {
                return;
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.p_sVBYbV7vpf(), HttpSupport.EventKeys.cgv());
            parameters.Add(HttpSupport.EventKeys.TEC9EYkTwDnY(), string.Format(HttpSupport.EventKeys.LoO7aFRRBfht(), count));
            parameters.Add(HttpSupport.EventKeys.Ry7MGudhJto2(), userId.ToString());
            AnalyticsReporter.SendEvent(string.Format(HttpSupport.EventKeys.Kntx6P50l8VR(), count), parameters);
        }


        /// <summary>
        /// ReportStoreView layout with its own fixed character swap in detail.
        /// </summary>
        public static void ReportLevelFail(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFBE', '\uFFB2');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.xbSzAEENX21e(), HttpSupport.EventKeys.LPKq9PS0hqhL());
            parameters.Add(HttpSupport.EventKeys.zwX4bY4WuJ6b(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.voik8MZVupBQ(), action);
            parameters.Add(HttpSupport.EventKeys.ByOPa0fq4kOQ(), category);
            parameters.Add(HttpSupport.EventKeys.hlSjeTno4c3l(), label);
            parameters.Add(HttpSupport.EventKeys.e6OZHeuUpyN0(), source);
            parameters.Add(HttpSupport.EventKeys.tAPIox8juf_h(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.XwyQvnuZvtQt(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.KIXqae1klBAu(), context);
            parameters.Add(HttpSupport.EventKeys.nr1L1IvdNro2(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.FOr0hSwCqCpm(), parameters);
        }


        /// <summary>
        /// Five entries under vWbFuvDQEYXi: the i9SKn1wzCsMS fixed pair, eventId, action, category
        /// and label, with no detail or userId.
        /// </summary>
        public static void ReportSessionStart(string eventId, string category, string action, string label)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.cep(), category);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.vWbFuvDQEYXi(), parameters);
        }


        /// <summary>
        /// Same body as SendUserProfile; the caller's dictionary is modified.
        /// </summary>
        public static void SendSessionTags(Dictionary<string, string> attributes)
        {
            attributes.Add(HttpSupport.EventKeys.OoR7DDcgkCEw(), HttpSupport.EventKeys.i9SKn1wzCsMS());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.cik(), attributes);
        }


        /// <summary>
        /// ReportSettingsChange layout; every occurrence of one fixed character in detail becomes
        /// the letter Z.
        /// </summary>
        public static void ReportTutorialSkip(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFFD', 'Z');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.UcW4sR9_d4BI(), HttpSupport.EventKeys.chq());
            parameters.Add(HttpSupport.EventKeys.nLYWGHLYbJZh(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.RbOi6ddxUI6o(), action);
            parameters.Add(HttpSupport.EventKeys.GdjYSCzxAOxz(), category);
            parameters.Add(HttpSupport.EventKeys.IrlacDzKYle3(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.chr(), label);
            parameters.Add(HttpSupport.EventKeys.QaEBMREWC4bk(), source);
            parameters.Add(HttpSupport.EventKeys.rnPj6OJkRRxE(), target);
            parameters.Add(HttpSupport.EventKeys.RG_T4mSElR3G(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.chs(), context);
            parameters.Add(HttpSupport.EventKeys.tKiUWzXzCum1(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.XBAaNxPv68Qx(), parameters);
        }


        /// <summary>
        /// Same body as ReportItemUsage.
        /// </summary>
        public static void ReportNotificationDelivery(string eventId, string category, string action, string label, string source, string target, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.M5niw5XmvkrS(), HttpSupport.EventKeys.Wjz7VIyBMn8T());
            parameters.Add(HttpSupport.EventKeys.urZWJioJZnqe(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.FLgcmaVdfxMZ(), action);
            parameters.Add(HttpSupport.EventKeys.qAKbFR1MPPdN(), category);
            parameters.Add(HttpSupport.EventKeys.ywE3a24LqcBz(), label);
            parameters.Add(HttpSupport.EventKeys.wg5b5lP4qxBP(), source);
            parameters.Add(HttpSupport.EventKeys.SP6tq1ClunbT(), target);
            parameters.Add(HttpSupport.EventKeys.ULaKT3b_4Z3n(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.bxaN7zORP1Gi(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.b_KCMFtCstCV(), context);
            parameters.Add(HttpSupport.EventKeys.cim(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.CUoWt06pXyC4(), parameters);
        }


        /// <summary>
        /// Same body as ReportMatchResult, including the session tick after the send.
        /// </summary>
        public static void ReportMatchSummary(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OtUwOOJ_KoGT(), HttpSupport.EventKeys.cir());
            parameters.Add(HttpSupport.EventKeys.DremorU3IMD2(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.OLaAsbXYYUbd(), label);
            parameters.Add(HttpSupport.EventKeys.jeOHumQB0_2C(), category);
            parameters.Add(HttpSupport.EventKeys.GPzsZPJ2QUge(), action);
            parameters.Add(HttpSupport.EventKeys.BUDonR01L4Yx(), source);
            parameters.Add(HttpSupport.EventKeys.R4H4WRKpaojo(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cis(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.jwweOsLMPOjm(), context);
            parameters.Add(HttpSupport.EventKeys.NbchYBXYMD4V(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.YqF9fB8OCTeT(), parameters);
            ReportSessionTick(userId);
        }


        /// <summary>
        /// ReportQuestProgress layout, with a fixed character swap in detail in place of the comma
        /// rewrite.
        /// </summary>
        public static void ReportNewsView(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace('\uFFC6', '\uFFCC');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.jZv2Ii4LW_HL(), HttpSupport.EventKeys.SJxBjRPDSTIi());
            parameters.Add(HttpSupport.EventKeys.br3A3OHEKOw6(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.chx(), action);
            parameters.Add(HttpSupport.EventKeys.otwo4_HcErBf(), category);
            parameters.Add(HttpSupport.EventKeys.FuqkHyDaSTrz(), label);
            parameters.Add(HttpSupport.EventKeys.gzTe3Bwo1kMV(), source);
            parameters.Add(HttpSupport.EventKeys.a6_wkhTLAOmh(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cRcYVXUtvkqw(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.qgG3_zsCUdB1(), context);
            parameters.Add(HttpSupport.EventKeys.WMZCRQxCuhPF(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.pJy6bZ3IOiEc(), parameters);
        }


        /// <summary>
        /// TrackCounterKey increment as in TrackLaunchCount, without Save.
        /// </summary>
        public static void TrackSaveCount()
        {
            int count = UnityEngine.PlayerPrefs.GetInt(TrackCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(TrackCounterKey, count);
        }


        /// <summary>
        /// BuildLogJson keys and output; every occurrence of one fixed character in detail becomes
        /// a percent sign.
        /// </summary>
        public static string BuildEnergyJson(string eventId, string action, string label, string source, string detail, bool isEnabled, string userId)
        {
            string cleanDetail = detail.Replace('\uFF9F', '%');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.Tqa2qUF_ebv4(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.I21zGDuqwXc6(), action);
            parameters.Add(HttpSupport.EventKeys.ceo(), label);
            parameters.Add(HttpSupport.EventKeys.ceq(), source);
            parameters.Add(HttpSupport.EventKeys.hLm3h0K5nJMd(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.F0xtDgbLYrJg(), string.Format(HttpSupport.EventKeys.cij(), isEnabled ? 1 : 0));
            parameters.Add(HttpSupport.EventKeys.fB1KWr3kMeub(), userId.ToString());
            return JsonConvert.SerializeObject(parameters);
        }


        /// <summary>
        /// Same body as ReportQuestProgress.
        /// </summary>
        public static void ReportTransactionRollback(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.jZv2Ii4LW_HL(), HttpSupport.EventKeys.SJxBjRPDSTIi());
            parameters.Add(HttpSupport.EventKeys.br3A3OHEKOw6(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.chx(), action);
            parameters.Add(HttpSupport.EventKeys.otwo4_HcErBf(), category);
            parameters.Add(HttpSupport.EventKeys.FuqkHyDaSTrz(), label);
            parameters.Add(HttpSupport.EventKeys.gzTe3Bwo1kMV(), source);
            parameters.Add(HttpSupport.EventKeys.a6_wkhTLAOmh(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cRcYVXUtvkqw(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.qgG3_zsCUdB1(), context);
            parameters.Add(HttpSupport.EventKeys.WMZCRQxCuhPF(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.pJy6bZ3IOiEc(), parameters);
        }


        /// <summary>
        /// Same body as ReportAppStart.
        /// </summary>
        public static void ReportAcquisitionChannel(string status, string message, string code, string path)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cgw(), HttpSupport.EventKeys.lf50nMGAdv0G());
            parameters.Add(HttpSupport.EventKeys.t2ue9ksT3iGm(), status.ToString());
            parameters.Add(HttpSupport.EventKeys.Fj6SbADj3frF(), code);
            parameters.Add(HttpSupport.EventKeys.hR99pXA1rAk_(), message);
            parameters.Add(HttpSupport.EventKeys.HBPoEB2Iy2f5(), path);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.V6Gz6bpZSdWG(), parameters);
        }


        /// <summary>
        /// Same body as ReportLoginEvent.
        /// </summary>
        public static void ReportRewardedVideo(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.quXyaIytmKN1(), HttpSupport.EventKeys.VLNfriYgeeZE());
            parameters.Add(HttpSupport.EventKeys.AiZlnmyh1GGc(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.KFooR_e2d_vC(), action);
            parameters.Add(HttpSupport.EventKeys.aizQyuRNVhSl(), category);
            parameters.Add(HttpSupport.EventKeys.NaUHyO6tWOpx(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.LH8JCxR7rOhK(), label);
            parameters.Add(HttpSupport.EventKeys.te3UHfGdyKER(), source);
            parameters.Add(HttpSupport.EventKeys.z3qda3bR0ocH(), context);
            parameters.Add(HttpSupport.EventKeys.vIdNXfgcsVnI(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.nGbX8M2BiwYs(), parameters);
        }


        /// <summary>
        /// TrackCounterKey increment as in TrackLaunchCount.
        /// </summary>
        public static void TrackQuitCount()
        {
            int count = UnityEngine.PlayerPrefs.GetInt(TrackCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(TrackCounterKey, count);
        }


        /// <summary>
        /// Eleven entries under XZEW74sj5D05 with a key set of its own, starting at vaYKxCg7uGDy;
        /// commas in detail become points.
        /// </summary>
        public static void ReportChatMessage(string eventId, string category, string action, string target, string detail, string label, string source, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.vaYKxCg7uGDy(), HttpSupport.EventKeys.cin());
            parameters.Add(HttpSupport.EventKeys.Fgeao5MuHxrs(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.bEsOevBPUqrd(), action);
            parameters.Add(HttpSupport.EventKeys.RdknzUHT4Ski(), category);
            parameters.Add(HttpSupport.EventKeys.lyqDkdHAXMxE(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.mbuA8c_KyPpz(), label);
            parameters.Add(HttpSupport.EventKeys.cio(), source);
            parameters.Add(HttpSupport.EventKeys.bDCwFBFqrnki(), target);
            parameters.Add(HttpSupport.EventKeys.cip(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.ciq(), context);
            parameters.Add(HttpSupport.EventKeys.EN7M0Xnfu34Y(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.XZEW74sj5D05(), parameters);
        }


        /// <summary>
        /// Same body as ReportMatchResult, session tick included.
        /// </summary>
        public static void ReportAchievementProgress(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.OtUwOOJ_KoGT(), HttpSupport.EventKeys.cir());
            parameters.Add(HttpSupport.EventKeys.DremorU3IMD2(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.OLaAsbXYYUbd(), label);
            parameters.Add(HttpSupport.EventKeys.jeOHumQB0_2C(), category);
            parameters.Add(HttpSupport.EventKeys.GPzsZPJ2QUge(), action);
            parameters.Add(HttpSupport.EventKeys.BUDonR01L4Yx(), source);
            parameters.Add(HttpSupport.EventKeys.R4H4WRKpaojo(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cis(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.jwweOsLMPOjm(), context);
            parameters.Add(HttpSupport.EventKeys.NbchYBXYMD4V(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.YqF9fB8OCTeT(), parameters);
            ReportSessionTick(userId);
        }


        /// <summary>
        /// ReportErrorDetails layout with commas in detail made into points.
        /// </summary>
        public static void ReportGiftSent(string eventId, string category, string action, string label, string source, string detail, string userId)
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.eOMR8taQHJ4V(), HttpSupport.EventKeys.cif());
            parameters.Add(HttpSupport.EventKeys.C2GrTG4xpOLL(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.qPadQi_MdlYy(), action);
            parameters.Add(HttpSupport.EventKeys.xFUE5qudBste(), category);
            parameters.Add(HttpSupport.EventKeys.R6HgREg97yPr(), label);
            parameters.Add(HttpSupport.EventKeys.BH_pjxZJYbSe(), source);
            parameters.Add(HttpSupport.EventKeys.rWRpkDfoB2kS(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.SgMr_rSmUBI5(), userId.ToString());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.Z0qKFznb6xYc(), parameters);
        }


        /// <summary>
        /// ReportReviveCount counting rule on the shared ReportCounterKey, with keys of its own
        /// starting at Kxjf8PvW9JLp.
        /// </summary>
        public static void ReportHintCount(string userId)
        {
            int count = UnityEngine.PlayerPrefs.GetInt(ReportCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(ReportCounterKey, count);
            // Saved before the multiple-of-5 test, so even skipped calls advance the shared count.
            UnityEngine.PlayerPrefs.Save();

            if (count % 5 != 0)
            {
                return;
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.Kxjf8PvW9JLp(), HttpSupport.EventKeys.b8F7e2dAXwtn());
            // The count is formatted with this method's own format string from EventKeys.
            parameters.Add(HttpSupport.EventKeys.cil(), string.Format(HttpSupport.EventKeys.MbKTqTi0cZkP(), count));
            parameters.Add(HttpSupport.EventKeys.VnSG7QLqmj9k(), userId.ToString());
            AnalyticsReporter.SendEvent(string.Format(HttpSupport.EventKeys.dzOb_8mfBLN2(), count), parameters);
        }


        /// <summary>
        /// Same body as ReportPlaytimeMetric.
        /// </summary>
        public static void ReportSessionSpeed(string metricName, float startTime, float endTime, string tag)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.cit(), HttpSupport.EventKeys.zFy6jWwEoR5s());
            parameters.Add(HttpSupport.EventKeys.ciu(), metricName);
            parameters.Add(HttpSupport.EventKeys.oBGjYNuTvwmL(), startTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.pjSrWScrP6rB(), endTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.fkiFfAGxfx9R(), (endTime - startTime).ToString(System.Globalization.CultureInfo.InvariantCulture));
            parameters.Add(HttpSupport.EventKeys.IhfLc7gI2j5Y(), tag);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.KMdDygnIi_Y9(), parameters);
        }


        /// <summary>
        /// Eight entries under VNnkP_P2nSvm with a key set used nowhere else, starting at
        /// mxIp__jTAkVX; every occurrence of one fixed character in detail becomes an opening
        /// parenthesis.
        /// </summary>
        public static void ReportUpgradeChoice(string eventId, string category, string action, string label, string source, string detail, string userId)
        {
            string cleanDetail = detail.Replace('\uFFDD', '(');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.mxIp__jTAkVX(), HttpSupport.EventKeys.lQng_0lx3Ncv());
            parameters.Add(HttpSupport.EventKeys.mQf1kduSFViZ(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.chd(), action);
            parameters.Add(HttpSupport.EventKeys.pMwrW1bwlZX7(), category);
            parameters.Add(HttpSupport.EventKeys.sXKFVvgEYVxb(), label);
            parameters.Add(HttpSupport.EventKeys.dZvpo9EUK7fT(), source);
            parameters.Add(HttpSupport.EventKeys.PGZs0keSXAcv(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.che(), userId.ToString());
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.VNnkP_P2nSvm(), parameters);
        }


        /// <summary>
        /// ReportMilestone layout with commas in detail turned into points.
        /// </summary>
        public static void ReportWorldEnter(string eventId, string category, string action, string label, string source, string detail, string userId, string context, string extra = "")
        {
            string cleanDetail = detail.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.sN0d_F695LwM(), HttpSupport.EventKeys.cia());
            parameters.Add(HttpSupport.EventKeys.Rgm0tZ79TUUq(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.cib(), action);
            parameters.Add(HttpSupport.EventKeys.A3G8yK5VYdQj(), category);
            parameters.Add(HttpSupport.EventKeys.C6xU9PwscKAt(), label);
            parameters.Add(HttpSupport.EventKeys.l9YWlyejLIDy(), source);
            parameters.Add(HttpSupport.EventKeys.cic(), cleanDetail);
            parameters.Add(HttpSupport.EventKeys.cid(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.mis1b5wHi7X0(), context);
            parameters.Add(HttpSupport.EventKeys.uazS_3XnlEgd(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.iCcaADBmd1mb(), parameters);
        }


        public static void IgnoreLegacyEventM(string eventId, string category, string action, string label, string source, string detail)
        {
        }


        /// <summary>
        /// Same body as ReportTutorialStep.
        /// </summary>
        public static void ReportTrackedAction(string eventId, string category, string action, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.sInw6HsKZgM3(), HttpSupport.EventKeys.iKTELwlNAPUC());
            parameters.Add(HttpSupport.EventKeys.Z9QCDIQe43Ii(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.VysjB3LybxO6(), action);
            parameters.Add(HttpSupport.EventKeys.JICNC8aNUUZu(), category);
            parameters.Add(HttpSupport.EventKeys.BMrM4UiwZ3rp(), detail);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.zgn6bPcp2Ptl(), parameters);
        }


        /// <summary>
        /// TrackCounterKey increment as in TrackLaunchCount.
        /// </summary>
        public static void TrackPurgeCount()
        {
            int count = UnityEngine.PlayerPrefs.GetInt(TrackCounterKey, 0);
            count++;
            UnityEngine.PlayerPrefs.SetInt(TrackCounterKey, count);
        }


        /// <summary>
        /// Same body as ReportLoginEvent.
        /// </summary>
        public static void ReportPurchaseCancel(string eventId, string category, string action, string userId, string label, string source, string context, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add(HttpSupport.EventKeys.quXyaIytmKN1(), HttpSupport.EventKeys.VLNfriYgeeZE());
            parameters.Add(HttpSupport.EventKeys.AiZlnmyh1GGc(), eventId.ToString());
            parameters.Add(HttpSupport.EventKeys.KFooR_e2d_vC(), action);
            parameters.Add(HttpSupport.EventKeys.aizQyuRNVhSl(), category);
            parameters.Add(HttpSupport.EventKeys.NaUHyO6tWOpx(), userId.ToString());
            parameters.Add(HttpSupport.EventKeys.LH8JCxR7rOhK(), label);
            parameters.Add(HttpSupport.EventKeys.te3UHfGdyKER(), source);
            parameters.Add(HttpSupport.EventKeys.z3qda3bR0ocH(), context);
            parameters.Add(HttpSupport.EventKeys.vIdNXfgcsVnI(), extra);
            AnalyticsReporter.SendEvent(HttpSupport.EventKeys.nGbX8M2BiwYs(), parameters);
        }


        /// <summary>
        /// Nested static holder for four strings. Each is read from EventKeys once, when the class
        /// is first used, and is fixed afterwards because the fields are static readonly.
        /// </summary>
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        public static class EndpointKeys
        {
            public static readonly string ApiBaseUrlKey = HttpSupport.EventKeys.GBbnyz_fRD_M();
            public static readonly string AppIdKey = HttpSupport.EventKeys.cgt();
            public static readonly string ClientSecretKey = HttpSupport.EventKeys.brHMz3_6JcSU();
            public static readonly string TokenHeaderKey = HttpSupport.EventKeys.oSAJHT_aLNAH();
        }

        /// <summary>
        /// Three strings, read from EventKeys once on first use of this class and fixed afterwards.
        /// </summary>
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        public static class ConfigKeys
        {
            public static readonly string SdkVersionKey = HttpSupport.EventKeys.yQE12D0zNH2W();
            public static readonly string TrackingIdKey = HttpSupport.EventKeys.CFKDOR4T77pX();
            public static readonly string EndpointPathKey = HttpSupport.EventKeys.yojdxafjiTXG();
        }

        /// <summary>
        /// Two strings, set under the same once-only static initialization rule as the other nested
        /// key classes.
        /// </summary>
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        public static class DeviceKeys
        {
            public static readonly string LocaleKey = HttpSupport.EventKeys.zBAqc0XqsYZ_();
            public static readonly string PlatformKey = HttpSupport.EventKeys.cgu();
        }
    }
}
