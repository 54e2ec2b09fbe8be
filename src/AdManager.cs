/*
 * Reads remote settings into static fields, gates ad start-up on those settings and on a region
 * list, and then starts the ad SDK and creates the interstitial and rewarded ads. LoadSettings
 * must run before any InitializeAds method, because start-up reads only the static state that
 * LoadSettings fills: credentials, channel, placement, the enabled flag and allowed regions. The
 * SDK's callback builds one ReportRow from Channel and Placement and gives it to both ads. It then
 * stores each ad in a static slot and forwards every ad change as a record to
 * MainThreadDispatcher. The many Read, Write and HasStoredFlag members are one-line aliases over
 * the same static fields and the same preference key.
 */
using AD.VosacoSDK;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace HttpRequests
{
    [global::OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [global::OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class AdManager
    {
        /// <summary>
        /// Process-wide state shared by every alias below; the named properties and the numbered
        /// Read and Write methods all read and write these same fields, so a write through any of
        /// them is seen by all the others.
        /// </summary>
        private static string appId;
        private static string apiKey;
        private static string publisherId;
        private static string secretKey;
        private static string channel;
        private static string placement;
        private static InterstitialAd2 interstitialAd;
        private static RewardedAd rewardedAd;

        /// <summary>
        /// True when a preference is stored under the key built from ConfigValue7 and ConfigValue8.
        /// LoadSettings writes that key, but only when the stored-value setting parses as an
        /// integer. The other HasStoredFlag methods check the same key with the same code.
        /// </summary>
        public static bool HasStoredFlag1() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static void WriteInterstitialSlot1(InterstitialAd2
            value) { interstitialAd = value; }

        public static string ReadChannel1() { return channel; }

        public static bool HasStoredFlag2() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static void WriteChannel1(string value) { channel = value; }

        public static string ReadSecretKey1() { return secretKey; }

        /// <summary>
        /// Each setting is optional; a key missing from the dictionary leaves the earlier value of
        /// its field as it was, so calling this twice merges rather than resets. Keys are matched
        /// ignoring case through DictionaryKeyHelper. A key that is present with a null value makes
        /// the ToString call throw.
        /// </summary>
        public static void LoadSettings(Dictionary<string, object> settings)
        {
            // String settings go through NormalizeValue, which removes every match of CleanPattern
            // before the value is stored.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeyPublisherId(), out var publisherIdValue))
            {
                PublisherId = NormalizeValue(publisherIdValue.ToString());
            }
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeySecretKey(), out var secretKeyValue))
            {
                SecretKey = NormalizeValue(secretKeyValue.ToString());
            }
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeyAppId(), out var appIdValue))
            {
                AppId = NormalizeValue(appIdValue.ToString());
            }
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeyApiKey(), out var apiKeyValue))
            {
                ApiKey = NormalizeValue(apiKeyValue.ToString());
            }
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeyChannel(), out var channelValue))
            {
                Channel = NormalizeValue(channelValue.ToString());
            }
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeyPlacement(), out var placementValue))
            {
                Placement = NormalizeValue(placementValue.ToString());
            }
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeyStoredValue(), out var storedValue))
            {
                // The value is stored as an int preference, not in a field; for example "42"
                // stores 42, while "4x" stores nothing and logs the invalid-number message
                // followed by the text.
                string storedText = NormalizeValue(storedValue.ToString());
                if (int.TryParse(storedText, out var number))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8, number);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.InvalidNumberMessage() + storedText);
                }
            }
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeySdkEnabled(), out var enabledValue))
            {
                // Exact, case-sensitive match against EnabledValue(); any other text, including a
                // different casing, turns the SDK off.
                IsSdkEnabled = enabledValue.ToString().Equals(HttpSupport.EventKeys.EnabledValue());
            }
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(settings, HttpSupport.EventKeys.KeyRegions(), out var regionsValue))
            {
                // Replaces the whole list. All RegionStripText occurrences are removed first. The
                // text is then split on ASCII and full-width commas and semicolons, with empty
                // pieces dropped, and the pieces are upper-cased and de-duplicated. With no strip
                // text in it, "us,CN;;us" gives US and CN. Only the strip text is removed; nothing
                // is trimmed.
                allowedRegions = regionsValue.ToString().Replace(HttpSupport.EventKeys.RegionStripText(), HttpSupport.EventKeys.EmptyText()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(region => region.ToUpper()).Distinct().ToList();
            }
        }

        /// <summary>
        /// The checks run in a fixed order, and the first one that fails logs a warning and returns
        /// before the SDK is touched. The ads are created only inside the asynchronous Initialize
        /// callback, so the slots stay unchanged until the SDK reports back.
        /// </summary>
        public static void InitializeAds1(Action<InterstitialAd2> onInterstitialReady, Action<RewardedAd> onRewardedReady)
        {

            if (!IsSdkEnabled)
            {
                Logs.WarnTextA(string.Format(HttpSupport.EventKeys.SdkDisabledMessage(), IsSdkEnabled));
                return;
            }

            // An empty region list lets every region through; see IsRegionAllowed.
            if (!IsRegionAllowed())
            {
                Logs.WarnTextA(HttpSupport.EventKeys.RegionBlockedMessage());
                return;
            }
            if (string.IsNullOrEmpty(AppId))
            {
                Logs.WarnTextA(HttpSupport.EventKeys.MissingAppIdMessage());
                return;
            }
            if (string.IsNullOrEmpty(ApiKey))
            {
                Logs.WarnTextA(HttpSupport.EventKeys.MissingApiKeyMessage());
                return;
            }
            if (string.IsNullOrEmpty(PublisherId))
            {
                Logs.WarnTextA(HttpSupport.EventKeys.MissingPublisherIdMessage());
                return;
            }
            if (string.IsNullOrEmpty(SecretKey))
            {
                Logs.WarnTextA(HttpSupport.EventKeys.MissingSecretKeyMessage());
                return;
            }

            // On failure the callback only logs the result, and no ads are created.
            VosacoAdSDK.Initialize(AppId, ApiKey, SecretKey, PublisherId, (success, message) =>
            {
                Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.InitResultFormat(), success, message));
                if (success)
                {
                    // One row is shared by both ads: Channel sets up the interstitial and
                    // Placement the rewarded ad, and each ad is created only if its own value is
                    // non-empty.
                    ReportRow row = new ReportRow
                    {
                        Detail = Channel,
                        Footer = Placement
                    };
                    if (!string.IsNullOrEmpty(Channel))
                    {
                        InterstitialAd2 interstitial = new InterstitialAd2();
                        interstitial.Setup(row);
                        interstitial.Load();
                        // The ready callback gets the ad after Load is called, but before the
                        // Changed handler is attached and before CurrentInterstitial is updated.
                        onInterstitialReady?.Invoke(interstitial);
                        // Each change builds a fresh record from the ad and queues it through
                        // DispatchItem rather than handling it on the calling thread.
                        interstitial.Changed += () => DispatchItem(interstitial.CreateRecord());
                        CurrentInterstitial = interstitial;
                    }
                    else
                    {
                        Logs.WarnTextA(HttpSupport.EventKeys.MissingChannelMessage());
                    }
                    if (!string.IsNullOrEmpty(Placement))
                    {
                        RewardedAd rewarded = new RewardedAd();
                        rewarded.Setup(row);
                        rewarded.Load();
                        onRewardedReady?.Invoke(rewarded);
                        rewarded.Changed += () => DispatchItem(rewarded.CreateRecord());
                        CurrentRewarded = rewarded;
                        // Returns so the missing-placement warning below is logged only when
                        // Placement is empty.
                        return;
                    }
                    Logs.WarnTextA(HttpSupport.EventKeys.MissingPlacementMessage());
                }
            });
        }

        public static void WritePlacement1(string value) { placement = value; }

        public static void WriteChannel2(string value) { channel = value; }

        public static string ReadAppId1() { return appId; }

        /// <summary>
        /// Same field as ReadPublisherId and WritePublisherId; LoadSettings sets it through this
        /// setter.
        /// </summary>
        public static string PublisherId
        {
            get
            {
                return publisherId;
            }
            set
            {
                publisherId = value;
            }
        }

        public static string ReadChannel2() { return channel; }

        public static string SecretKey
        {
            get
            {
                return secretKey;
            }
            set
            {
                secretKey = value;
            }
        }

        public static bool HasStoredFlag3() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static string ReadAppId2() { return appId; }

        public static void WriteInterstitialSlot2(InterstitialAd2 value) { interstitialAd = value; }

        public static string AppId
        {
            get
            {
                return appId;
            }
            set
            {
                appId = value;
            }
        }

        public static void WriteApiKey1(string value) { apiKey = value; }

        public static void WritePlacement2(string value) { placement = value; }

        public static string ReadAppId3() { return appId; }

        /// <summary>
        /// Holds the last interstitial created by InitializeAds1 or written by any
        /// WriteInterstitialSlot method; a later start-up replaces it without touching the earlier
        /// ad.
        /// </summary>
        public static InterstitialAd2 CurrentInterstitial
        {
            get
            {
                return interstitialAd;
            }
            set
            {
                interstitialAd = value;
            }
        }

        public static string ReadApiKey1() { return apiKey; }

        public static void WriteChannel3(string value) { channel = value; }

        /// <summary>
        /// Removes every match of the CleanPattern regular expression, replacing each with
        /// EmptyText(). A value in which the pattern finds no match comes back unchanged.
        /// </summary>
        private static string NormalizeValue(string text)
        {
            return Regex.Replace(text, HttpSupport.EventKeys.CleanPattern(), HttpSupport.EventKeys.EmptyText());
        }

        public static string ReadChannel3() { return channel; }

        public static string ReadChannel4() { return channel; }

        public static bool HasStoredFlag4() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static string ReadSecretKey2() { return secretKey; }

        public static void WriteAppId1(string value) { appId = value; }

        public static string ReadPlacement1() { return placement; }

        public static void WriteChannel4(string value) { channel = value; }

        public static string ReadAppId4() { return appId; }

        public static string Placement
        {
            get
            {
                return placement;
            }
            set
            {
                placement = value;
            }
        }

        public static bool HasStoredFlag5() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static string ReadAppId5() { return appId; }

        public static void WriteInterstitialSlot3(InterstitialAd2 value) { interstitialAd = value; }

        /// <summary>
        /// Starts empty, which means every region is allowed until LoadSettings fills it from the
        /// regions setting.
        /// </summary>
        private static List<string> allowedRegions = new List<string>();

        /// <summary>
        /// Defaults to true, so ad start-up is allowed until a setting or a Write call turns it
        /// off.
        /// </summary>
        private static bool sdkEnabled = true;
        public static void WriteSdkEnabled1(bool value) { sdkEnabled = value; }

        public static void WriteSdkEnabled2(bool value) { sdkEnabled = value; }

        /// <summary>
        /// Concatenates a label and the current value of each of the six settings, the secret key
        /// included. A null field adds nothing between its label and the next one.
        /// </summary>
        public static string BuildSettingsSummary1()
        {
            return
                HttpSupport.EventKeys.PublisherIdLabel1() + PublisherId +
                HttpSupport.EventKeys.ApiKeyLabel1() + ApiKey +
                HttpSupport.EventKeys.SecretKeyLabel1() + SecretKey +
                HttpSupport.EventKeys.AppIdLabel1() + AppId +
                HttpSupport.EventKeys.ChannelLabel1() + Channel +
                HttpSupport.EventKeys.PlacementLabel1() + Placement;
        }

        public static void WritePlacement3(string value) { placement = value; }

        public static string ReadChannel5() { return channel; }

        public static string ReadPublisherId1() { return publisherId; }

        public static string ReadAppId6() { return appId; }

        public static void WriteSdkEnabled3(bool value) { sdkEnabled = value; }

        public static void WriteInterstitialSlot4(InterstitialAd2 value) { interstitialAd = value; }

        public static string ReadAppId7() { return appId; }

        public static bool HasStoredFlag6() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static string ReadApiKey2() { return apiKey; }

        public static string ApiKey
        {
            get
            {
                return apiKey;
            }
            set
            {
                apiKey = value;
            }
        }

        public static bool HasStoredFlag7() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        /// <summary>
        /// Formats the int stored under the ConfigValue7 and ConfigValue8 key into the stored-value
        /// message and logs it.
        /// </summary>
        public static void LogStoredValue1()
        {
            Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.StoredValueFormat(), Preferences.GetInt(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8)));
        }

        public static string ReadAppId8() { return appId; }

        public static void WritePlacement4(string value) { placement = value; }

        /// <summary>
        /// InitializeAds2, InitializeAds3 and InitializeAds4 pass both callbacks straight to
        /// InitializeAds1, with the same checks and the same results.
        /// </summary>
        public static void InitializeAds2(Action<InterstitialAd2> onInterstitialReady, Action<RewardedAd> onRewardedReady)
        {
            InitializeAds1(onInterstitialReady, onRewardedReady);
        }

        /// <summary>
        /// Same layout as BuildSettingsSummary1 but with the second set of labels;
        /// BuildSettingsSummary3 and BuildSettingsSummary4 both use the third set.
        /// </summary>
        public static string BuildSettingsSummary2()
        {
            return
                HttpSupport.EventKeys.PublisherIdLabel2() + PublisherId + HttpSupport.EventKeys.ApiKeyLabel2() + ApiKey + HttpSupport.EventKeys.SecretKeyLabel2() + SecretKey + HttpSupport.EventKeys.AppIdLabel2() + AppId + HttpSupport.EventKeys.ChannelLabel2() + Channel + HttpSupport.EventKeys.PlacementLabel2() + Placement;
        }

        public static string BuildSettingsSummary3()
        {
            return
                HttpSupport.EventKeys.PublisherIdLabel3() + PublisherId + HttpSupport.EventKeys.ApiKeyLabel3() + ApiKey + HttpSupport.EventKeys.SecretKeyLabel3() + SecretKey + HttpSupport.EventKeys.AppIdLabel3() + AppId + HttpSupport.EventKeys.ChannelLabel3() + Channel + HttpSupport.EventKeys.PlacementLabel3() + Placement;
        }

        public static void WriteInterstitialSlot5(InterstitialAd2
            value) { interstitialAd = value; }

        public static bool HasStoredFlag8() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static bool HasStoredFlag9() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static void WritePlacement5(string value) { placement = value; }

        public static void InitializeAds3(Action<InterstitialAd2> onInterstitialReady, Action<RewardedAd> onRewardedReady)
        {
            InitializeAds1(onInterstitialReady, onRewardedReady);
        }

        public static void InitializeAds4(Action<InterstitialAd2> onInterstitialReady, Action<RewardedAd> onRewardedReady)
        {
            InitializeAds1(onInterstitialReady, onRewardedReady);
        }

        public static string ReadAppId9() { return appId; }
        /// <summary>
        /// Writes the same field as the CurrentRewarded setter, which InitializeAds1 sets when it
        /// creates a rewarded ad.
        /// </summary>
        public static void WriteRewardedSlot1(RewardedAd value) { rewardedAd = value; }

        public static void WriteSecretKey1(string value) { secretKey = value; }

        public static string ReadChannel6() { return channel; }

        public static string ReadPublisherId2() { return publisherId; }

        public static RewardedAd ReadRewardedSlot1() { return rewardedAd; }

        public static void WriteInterstitialSlot6(InterstitialAd2 value) { interstitialAd = value; }

        public static void WriteSdkEnabled4(bool value) { sdkEnabled = value; }

        /// <summary>
        /// Non-empty Channel is what lets InitializeAds1 create an interstitial; LoadSettings sets
        /// it after normalizing it.
        /// </summary>
        public static string Channel
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
            }
        }

        public static void LogStoredValue2()
        {
            Logs.LogLongTextG(string.Format(HttpSupport.EventKeys.StoredValueFormat(), Preferences.GetInt(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8)));
        }

        public static string ReadApiKey3() { return apiKey; }

        public static void WritePlacement6(string value) { placement = value; }

        public static string ReadAppId10() { return appId; }

        public static InterstitialAd2 ReadInterstitialSlot1() { return interstitialAd; }

        public static void WriteInterstitialSlot7(InterstitialAd2 value) { interstitialAd = value; }

        public static bool HasStoredFlag10() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static bool HasStoredFlag11() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static string ReadPlacement2() { return placement; }

        public static void WriteSdkEnabled5(bool value) { sdkEnabled = value; }

        public static void WriteSdkEnabled6(bool value) { sdkEnabled = value; }

        public static string ReadChannel7() { return channel; }

        public static bool HasStoredFlag12() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static void WriteSecretKey2(string value) { secretKey = value; }

        public static void WritePlacement7(string value) { placement = value; }

        public static string ReadChannel8() { return channel; }

        public static void WriteInterstitialSlot8(InterstitialAd2 value) { interstitialAd = value; }

        public static void WriteApiKey2(string value) { apiKey = value; }

        public static RewardedAd ReadRewardedSlot2() { return rewardedAd; }

        public static bool HasStoredFlag13() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static string ReadPlacement3() { return placement; }

        public static string ReadChannel9() { return channel; }

        public static string ReadChannel10() { return channel; }

        public static void WriteChannel5(string value) { channel = value; }

        public static void WritePlacement8(string value) { placement = value; }

        public static void WriteSdkEnabled7(bool value) { sdkEnabled = value; }

        public static void WriteSdkEnabled8(bool value) { sdkEnabled = value; }

        public static void WriteChannel6(string value) { channel = value; }

        public static string ReadChannel11() { return channel; }

        public static string ReadPlacement4() { return placement; }

        public static RewardedAd ReadRewardedSlot3() { return rewardedAd; }

        public static void WriteSdkEnabled9(bool value) { sdkEnabled = value; }

        /// <summary>
        /// The text from MobileData.AppSecret is upper-cased and looked up in the upper-cased list,
        /// so the match ignores case; for example "us" passes a list holding US. Every outcome is
        /// logged. The lookup is skipped when the list is empty, so the upper-casing happens only
        /// when regions are configured.
        /// </summary>
        private static bool IsRegionAllowed()
        {
            string region = MobileData.AppSecret;
            if (allowedRegions.Count == 0)
            {
                Logs.LogLongTextG(HttpSupport.EventKeys.NoRegionsMessage());
                return true;
            }
            string upperRegion = region.ToUpper();
            if (allowedRegions.Contains(upperRegion))
            {
                Logs.LogLongTextG(HttpSupport.EventKeys.RegionPrefix() + upperRegion + HttpSupport.EventKeys.RegionListedSuffix());
                return true;
            }
            Logs.LogLongTextG(HttpSupport.EventKeys.RegionPrefix() + upperRegion + HttpSupport.EventKeys.RegionNotListedSuffix());
            return false;
        }

        public static string ReadChannel12() { return channel; }

        /// <summary>
        /// Checked first by InitializeAds1, before the region or any credential, so turning it off
        /// stops start-up even when all settings are present.
        /// </summary>
        public static bool IsSdkEnabled
        {
            get
            {
                return sdkEnabled;
            }
            set
            {
                sdkEnabled = value;
            }
        }

        public static bool HasStoredFlag14() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static void WriteAppId2(string value) { appId = value; }

        public static string ReadChannel13() { return channel; }

        public static string ReadPlacement5() { return placement; }

        public static void WritePublisherId1(string value) { publisherId = value; }

        public static InterstitialAd2 ReadInterstitialSlot2() { return interstitialAd; }

        /// <summary>
        /// Instances carry no state; all data lives in static fields shared across the process.
        /// </summary>
        public AdManager()
        {
        }

        public static void WriteSdkEnabled10(bool value) { sdkEnabled = value; }

        public static void WriteRewardedSlot2(RewardedAd value) { rewardedAd = value; }

        /// <summary>
        /// Set by InitializeAds1 only when Placement is non-empty and the SDK reports success; the
        /// ReadRewardedSlot methods return the same field.
        /// </summary>
        public static RewardedAd CurrentRewarded
        {
            get
            {
                return rewardedAd;
            }
            set
            {
                rewardedAd = value;
            }
        }

        public static string ReadSecretKey3() { return secretKey; }

        public static string ReadSecretKey4() { return secretKey; }

        public static void WriteSdkEnabled11(bool value) { sdkEnabled = value; }

        /// <summary>
        /// Queues the record on MainThreadDispatcher instead of handling it directly, since the
        /// ads' Changed events may be raised from the thread that raises them.
        /// </summary>
        private static void DispatchItem(ItemRecord item) { MainThreadDispatcher.Enqueue(item); }

        public static void WritePublisherId2(string value) { publisherId = value; }

        public static bool HasStoredFlag15() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static void WriteSdkEnabled12(bool value) { sdkEnabled = value; }

        public static bool HasStoredFlag16() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static bool HasStoredFlag17() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        public static void WritePlacement9(string value) { placement = value; }

        public static InterstitialAd2 ReadInterstitialSlot3() { return interstitialAd; }

        public static void WriteSdkEnabled13(bool value) { sdkEnabled = value; }

        public static bool HasStoredFlag18() {

            return Preferences.HasKey(RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8);
        }

        /// <summary>
        /// Identical output to BuildSettingsSummary3, written on one line.
        /// </summary>
        public static string BuildSettingsSummary4() { return HttpSupport.EventKeys.PublisherIdLabel3() + PublisherId + HttpSupport.EventKeys.ApiKeyLabel3() + ApiKey + HttpSupport.EventKeys.SecretKeyLabel3() + SecretKey + HttpSupport.EventKeys.AppIdLabel3() + AppId + HttpSupport.EventKeys.ChannelLabel3() + Channel + HttpSupport.EventKeys.PlacementLabel3() + Placement; }

        public static void WriteAppId3(string value) { appId = value; }

        public static string ReadChannel14() { return channel; }

        public static void WritePlacement10(string value) { placement = value; }

        public static void WriteInterstitialSlot9(InterstitialAd2 value) { interstitialAd = value; }

        public static RewardedAd ReadRewardedSlot4() { return rewardedAd; }
    }
}
