using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using AppsFlyerSDK;
using HttpSupport;
using UnityEngine;
using Xunit;

namespace HttpRequests.Tests
{
    public class AnalyticsTests : EngineTest
    {
        public AnalyticsTests()
        {
            lock (AppsFlyer.Calls) AppsFlyer.Calls.Clear();
        }

        public override void Dispose()
        {
            SDKConfig.AppsFlyerDevKey = SDKConfig.AppsFlyerIosAppleAppId = SDKConfig.LogReportUrl = "";
            RemoteConfigSource.ConfigUpdated = null;
            ActionDispatcher.Registered = null;
            AnalyticsReporter.SetCustomData(new Dictionary<string, object>());
            AnalyticsReporter.SampleRate = 0.01f;
            base.Dispose();
        }

        /// <summary>The events AppsFlyer was given, in order.</summary>
        internal static List<(string name, Dictionary<string, string> values)> Sent
        {
            get
            {
                lock (AppsFlyer.Calls)
                    return AppsFlyer.Calls.Where(c => c.member == "sendEvent").Select(c => ((string)c.args[0], (Dictionary<string, string>)c.args[1])).ToList();
            }
        }

        /// <summary>The values sent under a key in the events of that name (each event carries one key).</summary>
        internal static string[] Values(string name, string key) =>
            Sent.Where(e => e.name == name && e.values.ContainsKey(key)).Select(e => e.values[key]).ToArray();

        [Fact]
        public void StartSetsUpAppsFlyerThenSendsTheStartupEventRegistersTheIntHandlerAndReportsTheConfig()
        {
            SDKConfig.AppsFlyerDevKey = "dev-key";
            SDKConfig.AppsFlyerIosAppleAppId = "id" + EventKeys.AppIdFilterPattern() + "42";
            SDKConfig.LogReportUrl = "log-url";

            AnalyticsReporter.Initialize();

            List<(string member, object[] args)> calls;
            lock (AppsFlyer.Calls) calls = AppsFlyer.Calls.ToList();
            Assert.Equal(new[] { "setIsDebug", "initSDK", "startSDK" }, calls.Take(3).Select(c => c.member));
            Assert.Equal("dev-key", calls[1].args[0]);
            // The filtered id rests on the hidden pattern and replacement.
            Assert.Equal(Regex.Replace(SDKConfig.AppsFlyerIosAppleAppId, EventKeys.AppIdFilterPattern(), EventKeys.EmptyReplacement()), calls[1].args[1]);
            Assert.IsType<AppsFlyerAdapter>(calls[1].args[2]);
            Assert.Equal(EventKeys.StartupEventName(), Sent[0].name);
            Assert.Equal(new[] { "log-url" }, Values(EventKeys.oalesDdyzk1i(), EventKeys.lH3OB4v1hvgT()));
            Assert.NotNull(ActionDispatcher.Registered);
        }

        [Fact]
        public void WithoutADevKeyNothingStartsAndAnErrorIsLogged()
        {
            AnalyticsReporter.StartTracking();

            Assert.Empty(AppsFlyer.Calls);
            Assert.True(Logged(LogType.Error, EventKeys.MissingDevKeyMessage()));
            Assert.Null(ActionDispatcher.Registered);

            // A missing app id is only logged: both starts go on without it.
            SDKConfig.AppsFlyerDevKey = "dev-key";
            SDKConfig.AppsFlyerIosAppleAppId = null;
            AnalyticsReporter.Initialize();
            AnalyticsReporter.StartTracking();
            Assert.True(Logged(LogType.Error, EventKeys.MissingAppIdMessage()) && Logged(LogType.Error, EventKeys.MissingAppleIdMessage()));
            Assert.Equal(2, AppsFlyer.Calls.Count(c => c.member == "startSDK"));
        }

        [Fact]
        public void TheIntHandlerRegisteredAtStartSendsItsEvent()
        {
            SDKConfig.AppsFlyerDevKey = "dev-key";
            AnalyticsReporter.StartTracking();
            Assert.Contains(Sent, e => e.name == EventKeys.InstallQueue());

            ActionDispatcher.Registered(7);

            // The event name rests on the hidden format.
            Assert.Equal(new[] { EventKeys.UserValue() }, Values(string.Format(EventKeys.UserEventFormat(), 7), EventKeys.UserKey()));
        }

        [Fact]
        public void SendEventAddsTheCommonFieldsAndSendsLongValuesInIndexedChunks()
        {
            RemoteConfigSource.ConfigVersion = "v7";
            string longValue = new string('a', 826) + new string('b', 826) + "c";

            AnalyticsReporter.SendEvent("evt", new Dictionary<string, string> { ["short"] = "x", ["long"] = longValue });

            var sent = Sent;
            Assert.Equal(4, sent.Count);
            Assert.All(sent, e =>
            {
                Assert.Equal("evt", e.name);
                Assert.Equal(PathBuilder.Root, e.values[EventKeys.JsngcoXo2ud3()]);
                Assert.Equal(SystemInfo.deviceUniqueIdentifier, e.values[EventKeys.fSKmugnNajjc()]);
                Assert.Equal("v7", e.values[EventKeys.uY1hIy6gvLAu()]);
            });
            Assert.Equal("x", sent[0].values["short"]);
            Assert.Equal(longValue, string.Concat(sent.Skip(1).Select(e => e.values["long"])));
            Assert.Equal(new[] { "0", "1", "2" }, sent.Skip(1).Select(e => e.values[EventKeys.ChunkIndexKey()]));

            // With no map an event is sent once, with the common fields alone.
            AnalyticsReporter.SendEvent("plain");
            AnalyticsReporter.SendOptionalEvent("optional");
            Assert.Equal(new[] { ("plain", 3), ("optional", 3) }, Sent.Skip(4).Select(e => (e.name, e.values.Count)));
        }

        [Fact]
        public void EveryChunkerSplitsLongTextIntoPiecesThatRejoinAndKeepsShortTextWhole()
        {
            foreach (var (split, size) in new (Func<string, List<string>>, int)[]
                     {
                         (AnalyticsReporter.SplitIntoChunks, 826), (AnalyticsReporter.SplitIntoChunks2, 9704), (AnalyticsReporter.SplitIntoChunks3, 2362)
                     })
            {
                string text = new string('x', 2 * size + 1);
                Assert.Equal(new[] { size, size, 1 }, split(text).Select(c => c.Length));
                Assert.Equal(new[] { "abc" }, split("abc"));
                Assert.Equal(new string[] { null }, split(null));
            }

            AnalyticsReporter.SendOptionalEvent("opt", new Dictionary<string, string> { ["k"] = new string('y', 900) });
            Assert.Equal(new[] { "0", "1" }, Values("opt", EventKeys.ChunkIndexKey()));
        }

        [Fact]
        public void RevenueFanOutsSendTheImpressionAndTheEventsScaledByTheRemoteFactors()
        {
            AnalyticsReporter.Initialize();
            RemoteConfigSource.ConfigUpdated(new Dictionary<string, object>
            {
                [EventKeys.ScaledRevenueMultiplierKey()] = "3", [EventKeys.LevelFactorKey()] = "2", [EventKeys.WeightFactorKey()] = "4",
                [EventKeys.RateFactorKey()] = "5", [EventKeys.PurchaseMultiplierKey()] = "6", [EventKeys.ExtendedMultiplierKey()] = "7"
            });

            AnalyticsReporter.TrackPurchase("platform", "format", "network", "currency", "unit", 0.5, "placement", "scene");

            Assert.Equal(new[] { "0.5" }, Values(EventKeys.nCRBWlDuPvna(), EventKeys.cWdEyIfH6NY7()));
            Assert.Equal(new[] { "0.5" }, Values(EventKeys.EJAaccUtm0tM(), EventKeys.cWdEyIfH6NY7()));
            Assert.Equal(new[] { "1.5" }, Values(EventKeys.ScaledRevenueQueue(), EventKeys.RevenueKey()));
            Assert.Equal(new[] { "1" }, Values(EventKeys.LevelRevenueEventName(), EventKeys.RevenueKey()));
            Assert.Equal(new[] { "2" }, Values(EventKeys.WeightedRevenueEventName(), EventKeys.WeightedRevenueKey()));
            Assert.Equal(new[] { "2.5" }, Values(EventKeys.RatedRevenueEventName(), EventKeys.RatedRevenueKey()));

            var info = new AdInfoSnapshot(new MaxSdkBase.AdInfo { NetworkName = "max-net", AdUnitIdentifier = "max-unit", Revenue = 0.25 }, "tag");
            AnalyticsReporter.TrackPurchase("action", "category", info, "placement", "detail");

            Assert.Equal(new[] { "0.5", "0.25" }, Values(EventKeys.nCRBWlDuPvna(), EventKeys.cWdEyIfH6NY7()));
            Assert.Equal("max-net", Values(EventKeys.ScaledRevenueQueue(), EventKeys.NetworkKey()).Last());
            Assert.Equal(new[] { "1.5", "0.75" }, Values(EventKeys.ScaledRevenueQueue(), EventKeys.RevenueKey()));
            Assert.Equal(new[] { "1.5" }, Values(EventKeys.PurchaseQueue(), EventKeys.PurchaseRevenueKey()));
            Assert.Equal(new[] { "1.75" }, Values(EventKeys.ExtendedQueue(), EventKeys.ExtendedRevenueKey()));
            // No network factor in the map: the factor stays 1.
            Assert.Equal(new[] { "0.25" }, Values(EventKeys.NetworkRevenueQueue(), EventKeys.RevenueKey()));
        }

        [Fact]
        public void RevenueRulesThresholdsUnscaledNetworksAndDefaultFactors()
        {
            AnalyticsReporter.SetCustomData(new Dictionary<string, object> { [EventKeys.LevelFactorKey()] = "2", [EventKeys.NetworkMultiplierKey()] = "2" });

            // At or below its threshold a fan-out sends nothing.
            AnalyticsReporter.ReportLongSession("unit", "precision", "type", "currency", "country", 0, "placement", "location");
            AnalyticsReporter.TrackPurchase("action", "category", new AdInfoSnapshot { Revenue = -297 }, "placement", "detail");
            Assert.Empty(Sent);

            // The matching network or currency passes unscaled, any other is scaled; a missing
            // factor key leaves the default.
            AnalyticsReporter.TrackPurchase("p", "f", "net", EventKeys.LocalCurrency().ToUpperInvariant(), "unit", 1, "placement", "scene");
            AnalyticsReporter.TrackEvent("action", "category", "tag", EventKeys.UnscaledNetworkName(), "unit", 1, "placement", "detail");
            AnalyticsReporter.TrackEvent("action", "category", "tag", "other", "unit", 1, "placement", "detail");
            Assert.Equal(new[] { "1" }, Values(EventKeys.LevelRevenueEventName(), EventKeys.RevenueKey()));
            Assert.Equal(new[] { "1", "2" }, Values(EventKeys.NetworkRevenueQueue(), EventKeys.RevenueKey()));
            Assert.Equal(new[] { "1" }, Values(EventKeys.WeightedRevenueEventName(), EventKeys.WeightedRevenueKey()));

            // With no factor in the remote map, every fan-out sends a positive revenue as it is.
            AnalyticsReporter.SetCustomData(new Dictionary<string, object>());
            lock (AppsFlyer.Calls) AppsFlyer.Calls.Clear();
            var info = new AdInfoSnapshot(new MaxSdkBase.AdInfo { NetworkName = "net", AdUnitIdentifier = "unit", Revenue = 0.5 }, "tag");
            AnalyticsReporter.ReportLongSession("unit", "precision", "type", "currency", "country", 0.5, "placement", "location");
            AnalyticsReporter.TrackSubscription("p", "f", "net", "currency", "unit", 0.5, "placement", "scene");
            AnalyticsReporter.TrackAdRevenue("p", "f", "net", "currency", "unit", 0.5, "placement", "scene");
            AnalyticsReporter.TrackCustomEvent("p", "f", info, "placement", "scene");
            AnalyticsReporter.TrackPurchaseDelayed("action", "category", info, "placement", "detail");
            foreach (var (name, key) in new[]
                     {
                         (EventKeys.Dmr85uWk7vQK(), EventKeys.FNEeLMwXCWqA()), (EventKeys.PYxf3oUaHccC(), EventKeys.cfv()),
                         (EventKeys.NXcftWaBSGIV(), EventKeys.cWdEyIfH6NY7()), (EventKeys.LevelRevenueEventName(), EventKeys.RevenueKey()),
                         (EventKeys.WeightedRevenueEventName(), EventKeys.WeightedRevenueKey()), (EventKeys.RatedRevenueEventName(), EventKeys.RatedRevenueKey()),
                         (EventKeys.PurchaseQueue(), EventKeys.PurchaseRevenueKey()), (EventKeys.ExtendedQueue(), EventKeys.ExtendedRevenueKey())
                     })
                Assert.Equal(new[] { "0.5" }, Values(name, key).Distinct());
            Assert.Equal(5, Values(EventKeys.ScaledRevenueQueue(), EventKeys.RevenueKey()).Length);
        }

        [Fact]
        public void ManualRevenueSendsTheSameValuesUnderFourEvents()
        {
            AnalyticsReporter.TrackManualRevenue("format", "1.25", "scene", "extra");

            foreach (string name in new[] { EventKeys.ManualRevenueEventName(), EventKeys.ScaledRevenueEventName(), EventKeys.AltRevenueEventName(), EventKeys.LevelRevenueEventName() })
            {
                Assert.Equal(new[] { "1.25" }, Values(name, EventKeys.RevenueKey()));
                Assert.Equal(new[] { "scene" }, Values(name, EventKeys.ManualSceneKey()));
            }
        }

        [Fact]
        public void RunningTotalsReportTheCentsPastTheRateAndStoreTheRemainder()
        {
            var totals = new (Action<double> add, string key, string eventName, string amountKey, string amountFormat, string storeFormat)[]
            {
                (AnalyticsReporter.AccumulateCredits, EventKeys.qXNlg73raPlD(), EventKeys.sHJS4UVB5mZL(), EventKeys.wszIAoXwZDo2(), EventKeys.ceu(), EventKeys.QPTwe47wT2GM()),
                (AnalyticsReporter.AccumulateBalance, EventKeys.cfc(), EventKeys.wxLuRvx7yYU1(), EventKeys.cfd(), EventKeys.QZD30iv9ctDj(), EventKeys.wyYIi8voE7dx()),
                (AnalyticsReporter.AddPlayTime, EventKeys.PlayTimePrefsKey(), EventKeys.PlayTimeQueue(), EventKeys.RevenueKey(), EventKeys.PlayTimeDefault(), EventKeys.PlayTimeFormat()),
                (AnalyticsReporter.AddWatchTime, EventKeys.WatchTimePrefsKey(), EventKeys.WatchTimeQueue(), EventKeys.WatchTimeAmountKey(), EventKeys.WatchTimeAmountFormat(), EventKeys.WatchTimeFormat())
            };
            // The reported and stored texts rest on hidden number formats: each is checked against
            // the expected number in the same format.
            static string Text(double value, string format) => value.ToString(format, CultureInfo.InvariantCulture);
            foreach (var (add, key, eventName, amountKey, amountFormat, storeFormat) in totals)
            {
                // Below the rate nothing is sent and the new total is stored.
                PlayerPrefs.SetString(key, "0");
                add(0.004);
                Assert.Empty(Values(eventName, amountKey));
                Assert.Equal(Text(0.004, storeFormat), PlayerPrefs.GetString(key));

                // 3.5 stored plus 0.25 reports 3.75 and leaves 0; the next 0.25 is reported alone
                // (with the placeholder formats the stored 0 does not read back and the total
                // restarts from 0, which gives the same).
                PlayerPrefs.SetString(key, "3.5");
                add(0.25);
                Assert.Equal(Text(0, storeFormat), PlayerPrefs.GetString(key));
                add(0.25);
                Assert.Equal(new[] { Text(3.75, amountFormat), Text(0.25, amountFormat) }, Values(eventName, amountKey));
                Assert.Equal(Text(0, storeFormat), PlayerPrefs.GetString(key));
            }

            // A stored total that does not parse restarts from 0 and warns.
            PlayerPrefs.SetString(EventKeys.qXNlg73raPlD(), "not a number");
            AnalyticsReporter.AccumulateCredits(1);
            Assert.True(Logged(LogType.Warning, EventKeys.uUGza6LVD0yl()));
            Assert.Equal(Text(1, EventKeys.ceu()), Values(EventKeys.sHJS4UVB5mZL(), EventKeys.wszIAoXwZDo2()).Last());
            // A stored total below zero, as a negative amount leaves it, reads back with its sign
            // (the sent amount rests on a hidden format, so the test counts the warnings).
            int warnings = Logs.Count(l => l.text == EventKeys.LogPrefix() + EventKeys.uUGza6LVD0yl());
            PlayerPrefs.SetString(EventKeys.qXNlg73raPlD(), "-0.5");
            AnalyticsReporter.AccumulateCredits(1);
            Assert.Equal(warnings, Logs.Count(l => l.text == EventKeys.LogPrefix() + EventKeys.uUGza6LVD0yl()));

            // Each rate setter has a lower bound of 0.01, and a higher rate holds the total back.
            AnalyticsReporter.SampleRate = 0.001f;
            AnalyticsReporter.ApplySampleRate(0.001f);
            AnalyticsReporter.Multiplier = 0.001f;
            Assert.Equal(0.01f, AnalyticsReporter.SampleRate);
            Assert.True(Logged(LogType.Warning, EventKeys.syzy2GS4FOAa()));
            AnalyticsReporter.SampleRate = 5;
            int sent = Sent.Count;
            PlayerPrefs.SetString(EventKeys.qXNlg73raPlD(), "1");
            AnalyticsReporter.AccumulateCredits(0.5);
            Assert.Equal(sent, Sent.Count);
        }

        [Fact]
        public void TheTrackingIdGoesOutWithTheSessionStartOncePerRun()
        {
            AnalyticsReporter.SetTrackingId("track-1");

            AnalyticsReporter.ReportSessionStart();
            AnalyticsReporter.ReportSessionStart();

            Assert.Equal(new[] { "track-1" }, Values(EventKeys.WyvNJY52hHnT(), EventKeys.UdRkfXQN2vaj()));
        }

        [Fact]
        public void LifecycleEventsAreSent()
        {
            AnalyticsReporter.ReportFirstLaunch();
            AnalyticsReporter.ReportInitialization();
            AnalyticsReporter.SendInstallEvent();
            AnalyticsReporter.ReportElapsedTime();

            Assert.Equal(new[] { EventKeys.i9SKn1wzCsMS() }, Values(EventKeys.cfx(), EventKeys.OoR7DDcgkCEw()));
            Assert.Equal(new[] { EventKeys.Iqu2GZnPMj1R() }, Values(EventKeys.EmpQTYa5VrLF(), EventKeys.pQrxfZOu_j4B()));
            Assert.Equal(new[] { EventKeys.InstallValue() }, Values(EventKeys.InstallEventName(), EventKeys.InstallKey()));
            Assert.Single(Values(EventKeys.cgp(), EventKeys.swpdXEkKar_d()));
        }

        [Fact]
        public void GameplayEventsCarryTheirValues()
        {
            AnalyticsReporter.SendLevelProgress("level-a", 0.5f, "won", 3);
            AnalyticsReporter.SendPlayerStats("hp", 1.5f, "ok", 4);
            AnalyticsReporter.TrackAdImpression("placement", 2.5f, 7f);

            Assert.Equal(new[] { "3" }, Values(EventKeys.LevelProgressEventName(), EventKeys.LevelKey()));
            Assert.Equal(new[] { "0.5" }, Values(EventKeys.LevelProgressEventName(), EventKeys.ProgressKey()));
            Assert.Equal(new[] { "4" }, Values(EventKeys.PlayerStatsEventName(), EventKeys.CommonKey()));
            Assert.Equal(new[] { "1.5" }, Values(EventKeys.PlayerStatsEventName(), EventKeys.StatValueKey()));
            Assert.Equal(new[] { "4.5" }, Values(EventKeys.AdImpressionQueue(), EventKeys.DurationKey()));
        }
    }
}
