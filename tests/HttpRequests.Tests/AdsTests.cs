using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using AD.VosacoSDK;
using HttpSupport;
using UnityEngine;
using Xunit;

namespace HttpRequests.Tests
{
    public class AdsTests : EngineTest
    {
        private static readonly string StoredKey = RemoteConfig.ConfigValue7 + RemoteConfig.ConfigValue8;

        public AdsTests()
        {
            lock (VosacoAdSDK.Calls) VosacoAdSDK.Calls.Clear();
        }

        private static List<string> ListOf(Type type, string field) =>
            (List<string>)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        // Every setting set and the region list holding this device's region.
        private static void LoadAllSettings(string channel = "inter1", string placement = "reward1") =>
            AdManager.LoadSettings(new Dictionary<string, object>
            {
                { EventKeys.KeyAppId(), "app1" }, { EventKeys.KeyApiKey(), "api1" }, { EventKeys.KeyPublisherId(), "pub1" },
                { EventKeys.KeySecretKey(), "secret1" }, { EventKeys.KeyChannel(), channel }, { EventKeys.KeyPlacement(), placement },
                { EventKeys.KeySdkEnabled(), EventKeys.EnabledValue() }, { EventKeys.KeyRegions(), "zz," + MobileData.AppSecret.ToLower() }
            });

        [Fact]
        public void AdSettingsLoadFromADictionary()
        {
            AdManager.LoadSettings(new Dictionary<string, object>
            {
                { EventKeys.KeyAppId().ToUpperInvariant(), "app1" }, { EventKeys.KeyChannel().ToLowerInvariant(), "inter1" },
                { EventKeys.KeyStoredValue(), "7" }, { EventKeys.KeySdkEnabled(), EventKeys.EnabledValue() },
                { EventKeys.KeyRegions(), "us,ca；US,,jp" }
            });

            Assert.Equal(("app1", "inter1"), (AdManager.AppId, AdManager.Channel));
            Assert.Equal(7, PlayerPrefs.GetInt(StoredKey));
            Assert.True(AdManager.IsSdkEnabled);
            Assert.Equal(new[] { "US", "CA", "JP" }, ListOf(typeof(AdManager), "allowedRegions"));

            // A bad number is only logged; any other enabled text turns the SDK off; absent keys stay.
            AdManager.LoadSettings(new Dictionary<string, object> { { EventKeys.KeyStoredValue(), "x1" }, { EventKeys.KeySdkEnabled(), "off" } });
            Assert.True(Logged(LogType.Log, EventKeys.InvalidNumberMessage() + "x1"));
            Assert.Equal(7, PlayerPrefs.GetInt(StoredKey));
            Assert.False(AdManager.IsSdkEnabled);
            Assert.Equal("app1", AdManager.AppId);
        }

        [Fact]
        public void AdsInitialiseAndTheirChangesAreHandledOnTheFrameLoop()
        {
            FrameLoop.LoadAssembly(typeof(AdManager).Assembly);
            LoadAllSettings();
            var handledOn = new List<int>();
            Application.LogCallback onLog = (text, trace, type) =>
            {
                if (text.Contains(nameof(ItemRecord))) lock (handledOn) handledOn.Add(Environment.CurrentManagedThreadId);
            };
            Application.logMessageReceived += onLog;
            InterstitialAd2 interstitial = null;
            RewardedAd rewarded = null;

            AdManager.InitializeAds1(ad => interstitial = ad, ad => rewarded = ad);

            Assert.True(Logged(LogType.Log, EventKeys.RegionPrefix() + MobileData.AppSecret.ToUpper() + EventKeys.RegionListedSuffix()));
            Assert.True(Logged(LogType.Log, string.Format(EventKeys.InitResultFormat(), true, "initialized for app app1")));
            Assert.Equal(new[] { "app1", "api1", "secret1", "pub1" }, VosacoAdSDK.Calls[0].args);
            Assert.Equal(
                new[] { "InterstitialAd2.Setup inter1", "InterstitialAd2.Load inter1", "RewardedAd.Setup reward1", "RewardedAd.Load reward1" },
                VosacoAdSDK.Calls.Skip(1).Select(c => c.call + " " + c.args[0]));
            Assert.Same(interstitial, AdManager.CurrentInterstitial);
            Assert.Same(rewarded, AdManager.CurrentRewarded);

            // The loads end on the SDK's thread; the records are logged by the frame loop.
            Assert.True(FrameLoop.RunUntil(() =>
                Logged(LogType.Log, "{\"AdType\":\"InterstitialAd2\",\"UnitId\":\"inter1\",\"State\":\"Loaded\"}") &&
                Logged(LogType.Log, "{\"AdType\":\"RewardedAd\",\"UnitId\":\"reward1\",\"State\":\"Loaded\"}"), 5));
            Application.logMessageReceived -= onLog;
            Assert.All(handledOn, id => Assert.Equal(Environment.CurrentManagedThreadId, id));
        }

        [Fact]
        public void EachGateLogsItsWarningAndStopsTheInitialisation()
        {
            var gates = new (Action close, string warning)[]
            {
                (() => AdManager.IsSdkEnabled = false, string.Format(EventKeys.SdkDisabledMessage(), false)),
                (() => AdManager.LoadSettings(new Dictionary<string, object> { { EventKeys.KeyRegions(), MobileData.AppSecret + "X" } }), EventKeys.RegionBlockedMessage()),
                (() => AdManager.AppId = "", EventKeys.MissingAppIdMessage()),
                (() => AdManager.ApiKey = "", EventKeys.MissingApiKeyMessage()),
                (() => AdManager.PublisherId = "", EventKeys.MissingPublisherIdMessage()),
                (() => AdManager.SecretKey = null, EventKeys.MissingSecretKeyMessage())
            };
            foreach (var gate in gates)
            {
                LoadAllSettings();
                gate.close();
                AdManager.InitializeAds2(null, null);
                Assert.True(Logged(LogType.Warning, gate.warning));
            }

            Assert.True(Logged(LogType.Log, EventKeys.RegionPrefix() + MobileData.AppSecret.ToUpper() + EventKeys.RegionNotListedSuffix()));
            Assert.Empty(VosacoAdSDK.Calls);

            // An empty region list allows every region; without a channel or a placement that ad is skipped.
            LoadAllSettings("", "");
            AdManager.LoadSettings(new Dictionary<string, object> { { EventKeys.KeyRegions(), "，；" } });
            AdManager.CurrentInterstitial = null;
            AdManager.CurrentRewarded = null;
            AdManager.InitializeAds3(_ => throw new InvalidOperationException(), _ => throw new InvalidOperationException());
            Assert.True(Logged(LogType.Log, EventKeys.NoRegionsMessage()));
            Assert.True(Logged(LogType.Warning, EventKeys.MissingChannelMessage()));
            Assert.True(Logged(LogType.Warning, EventKeys.MissingPlacementMessage()));
            Assert.Null(AdManager.CurrentInterstitial);
            Assert.Null(AdManager.CurrentRewarded);
        }

        [Fact]
        public void StoredFlagItsLogLineAndTheSettingsSummary()
        {
            Assert.False(AdManager.HasStoredFlag9());
            AdManager.LoadSettings(new Dictionary<string, object> { { EventKeys.KeyStoredValue(), "42" } });
            Assert.True(AdManager.HasStoredFlag9());
            AdManager.LogStoredValue2();
            Assert.True(Logged(LogType.Log, string.Format(EventKeys.StoredValueFormat(), 42)));

            LoadAllSettings();
            Assert.Equal(
                EventKeys.PublisherIdLabel1() + "pub1" + EventKeys.ApiKeyLabel1() + "api1" + EventKeys.SecretKeyLabel1() + "secret1" +
                EventKeys.AppIdLabel1() + "app1" + EventKeys.ChannelLabel1() + "inter1" + EventKeys.PlacementLabel1() + "reward1",
                AdManager.BuildSettingsSummary1());
        }

        [Fact]
        public void TopOnConfigIsApplied()
        {
            TopOnConfigLoader.ApplyTopOnConfigFromRemote(new Dictionary<string, object>
            {
                { EventKeys.jM60ij44fv_j().ToUpperInvariant(), "topapp" }, { EventKeys.fq0EMEDrGd6K(), "topkey" },
                { EventKeys.gMpVwfgJqkew(), "video1" }, { EventKeys.dcn(), "inter1" }, { EventKeys.NysSrc0DWarS(), "3" },
                { EventKeys.cJ0vJPDC3EmV(), EventKeys.cEGZEOTstLrl() }, { EventKeys.dco(), "a1,b2；A1" }
            });

            var config = SDKConfig.Instance;
            Assert.Equal(("topapp", "topkey", "video1", "inter1"), (config.toponAppId, config.toponAppkey, config.toponVideoUnitId, config.toponInterUnitId));
            Assert.Equal(3, PlayerPrefs.GetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8));
            Assert.True(TopOnConfigLoader.IsEnabled);
            Assert.Equal(new[] { "A1", "B2" }, ListOf(typeof(TopOnConfigLoader), "topNoids"));

            // A bad number is only logged, an empty id keeps the old one, other status text turns it off.
            TopOnConfigLoader.ApplyTopOnConfigFromRemote(new Dictionary<string, object>
            {
                { EventKeys.NysSrc0DWarS(), "3.5" }, { EventKeys.jM60ij44fv_j(), "" }, { EventKeys.cJ0vJPDC3EmV(), "no" }
            });
            Assert.True(Logged(LogType.Log, EventKeys.DdzcJzcEgGZa() + "3.5"));
            Assert.Equal(3, PlayerPrefs.GetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8));
            Assert.Equal("topapp", config.toponAppId);
            Assert.False(TopOnConfigLoader.GetIsEnabled());
        }

        [Fact]
        public void TopOnDelayFormatting()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(EventKeys.dci(), TopOnConfigLoader.FormatSeconds(TopOnConfigLoader.GetDefaultDelay()));
                Assert.Equal(EventKeys.cay(), TopOnConfigLoader.FormatSecondsRounded(TopOnConfigLoader.Sentinel));
                Assert.Equal("1.5", TopOnConfigLoader.FormatSeconds(1500));
                Assert.Equal("1.234", TopOnConfigLoader.FormatSecondsRounded(1234));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MaxCallsReachTheMaxSdk()
        {
            MaxAdsBridge.SetSdkKey("sdk-key");
            MaxAdsBridge.SetVerboseLogging(true);
            MaxAdsBridge.InitializeSdk();
            Assert.Equal(new[] { "SetSdkKey", "SetVerboseLogging", "InitializeSdk" }, MaxSdkiOS.Calls.Take(3).Select(c => c.method));

            MaxAdsBridge.CreateBanner13("banner1", MaxSdkBase.BannerPosition.BottomCenter);
            MaxAdsBridge.LoadBanner("banner1");
            MaxAdsBridge.ShowBanner6("banner1");
            Assert.Equal((MaxSdkBase.BannerPosition.BottomCenter, true), MaxSdkiOS.Banners["banner1"]);
            MaxAdsBridge.HideBanner("banner1");
            Assert.False(MaxSdkiOS.Banners["banner1"].shown);

            var kinds = new (Action<string> load, Func<string, bool> ready, Action<string> show)[]
            {
                (MaxAdsBridge.LoadInterstitial2, MaxAdsBridge.IsInterstitialReady, MaxAdsBridge.ShowInterstitial13),
                (MaxAdsBridge.LoadRewardedAd, MaxAdsBridge.IsRewardedAdReady, MaxAdsBridge.ShowRewardedAd7),
                (MaxAdsBridge.LoadAppOpenAd2, MaxAdsBridge.IsAppOpenAdReady7, MaxAdsBridge.ShowAppOpenAd)
            };
            int before = MaxSdkiOS.Calls.Count;
            foreach (var kind in kinds)
            {
                kind.load("unit1");
                kind.ready("unit1");
                kind.show("unit1");
            }
            // Each call reaches the SDK's own method with its unit.
            var calls = MaxSdkiOS.Calls.Skip(before).ToList();
            Assert.Equal(new[]
            {
                "LoadInterstitial", "IsInterstitialReady", "ShowInterstitial", "LoadRewardedAd", "IsRewardedAdReady", "ShowRewardedAd",
                "LoadAppOpenAd", "IsAppOpenAdReady", "ShowAppOpenAd"
            }, calls.Select(c => c.method));
            Assert.All(calls, c => Assert.Equal("unit1", c.args[0]));
        }
    }
}
