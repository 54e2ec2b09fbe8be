using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using HttpSupport;
using UnityEngine;
using Xunit;
using static HttpRequests.Tests.AnalyticsTests;

namespace HttpRequests.Tests
{
    public class AdsAndPlayerTests : EngineTest
    {
        public AdsAndPlayerTests()
        {
            lock (AppsFlyerSDK.AppsFlyer.Calls) AppsFlyerSDK.AppsFlyer.Calls.Clear();
        }

        public override void Dispose()
        {
            CallScheduler.LoadCompleted = null;
            CallScheduler.RevenueReported = null;
            CallScheduler.AdEventReported = null;
            CallScheduler.InterstitialAds.Clear();
            CallScheduler.VideoAds.Clear();
            RemoteConfigSource.ArpuFeedUpdated = null;
            base.Dispose();
        }

        [Fact]
        public void KwaiStartUpLoadsAndPoolsTheConfiguredAdsAndHandsTheirEventsOn()
        {
            SDKConfig.KwaiInterUnitId = new List<string> { "inter-0", "", "inter-2" };
            SDKConfig.KwaiVideoUnitId = new List<string> { "video-0" };
            var completed = new List<(List<InterstitialAd> inters, List<VideoAd> videos)>();
            CallScheduler.LoadCompleted += (inters, videos) => completed.Add((inters, videos));
            var events = new List<string>();
            CallScheduler.AdEventReported += events.Add;

            CallScheduler.StartKwaiAds();
            KwaiAdSdk.StartCallbacks.Last()(false, 7, "failed");
            Assert.Empty(completed);
            Assert.Empty(CallScheduler.InterstitialAds);
            Assert.True(Logged(LogType.Log, string.Format(EventKeys.LoadResultFormat(), false, 7, "failed")));

            KwaiAdSdk.StartCallbacks.Last()(true, 0, "ok");

            Assert.True(CallScheduler.AdsLoadStarted);
            var (loadedInters, loadedVideos) = Assert.Single(completed);
            Assert.Equal(new[] { ("inter-0", 0, true), ("inter-2", -128, true) }, loadedInters.Select(a => (a.GetUnitId(), a.Priority, a.Loaded)));
            Assert.Equal(new[] { ("video-0", 0, true) }, loadedVideos.Select(a => (a.GetUnitId(), a.Priority, a.Loaded)));
            Assert.Equal(loadedInters, CallScheduler.InterstitialAds);
            Assert.Equal(loadedVideos, CallScheduler.VideoAds);

            CallScheduler.InterstitialAds[1].Ready();
            CallScheduler.VideoAds[0].LoadFailed();
            Assert.Equal(new[] { "inter-2", "video-0" }, events);
        }

        [Fact]
        public void DeferredRevenueReachesItsHandlerOnceOnTheFrameLoop()
        {
            SDKConfig.KwaiInterUnitId = new List<string> { "inter-0" };
            SDKConfig.KwaiVideoUnitId = new List<string> { "video-0" };
            var revenue = new List<(string, double)>();
            CallScheduler.RevenueReported += (unit, value) => revenue.Add((unit, value));
            CallScheduler.StartKwaiAds();
            KwaiAdSdk.StartCallbacks.Last()(true, 0, "ok");

            CallScheduler.InterstitialAds[0].RevenuePaid("inter-0", 0.5);
            CallScheduler.VideoAds[0].RevenuePaid("video-0", 0.25);
            Assert.Empty(revenue);
            FrameLoop.Tick();
            FrameLoop.Tick();

            Assert.Equal(new[] { ("inter-0", 0.5), ("video-0", 0.25) }, revenue);
        }

        [Fact]
        public void ArpuOfTheCountryAndNetworkIsReportedEverySixtySeconds()
        {
            DictionaryCloner.Country = " U S ";
            AnalyticsReporter.AdNetworkName = "Kwai";
            RevenueTracker.Instance.SubscribeRevenueFeed();
            // A second feed replaces the first one's records, and still one event a minute is sent.
            RemoteConfigSource.ArpuFeedUpdated(new List<AdRevenueRecord> { new AdRevenueRecord { arpu = 0.1f, country = "us", networkNameStr = "kwai" } });
            RemoteConfigSource.ArpuFeedUpdated(new List<AdRevenueRecord>
            {
                new AdRevenueRecord { arpu = 0.5f, country = "us", networkNameStr = "kwai" },
                new AdRevenueRecord { arpu = 0.2f, country = EventKeys.D4huikSXA4RQ(), networkNameStr = "max" },
                new AdRevenueRecord { arpu = 0f, country = "us", networkNameStr = "zero" }
            });
            string[] Arpu() => Values(EventKeys.UPjhgTnlBEH9(), EventKeys.cWdEyIfH6NY7());

            FrameLoop.Skip(59);
            Assert.Empty(Arpu());
            FrameLoop.Skip(1);
            Assert.Equal(new[] { "0.5" }, Arpu());
            Assert.Equal(new[] { " U S " }, Values(EventKeys.UPjhgTnlBEH9(), EventKeys.ceq()));
            Assert.Equal(new[] { "Kwai" }, Values(EventKeys.UPjhgTnlBEH9(), EventKeys.ceo()));

            // The default country's row; then nothing for a zero ARPU or no row at all.
            AnalyticsReporter.AdNetworkName = "MAX";
            FrameLoop.Skip(60);
            AnalyticsReporter.AdNetworkName = "zero";
            FrameLoop.Skip(60);
            AnalyticsReporter.AdNetworkName = "none";
            FrameLoop.Skip(60);
            Assert.Equal(new[] { "0.5", 0.2f.ToString(CultureInfo.InvariantCulture) }, Arpu());
        }

        [Fact]
        public void LoadingShowsItsPageAndDeferredLoadsShowItNextFrame()
        {
            var player = new VideoPlayer(null, null);
            player.LoadVideo("v.mp4");
            player.LoadStream("s.m3u8", "application/x-mpegURL");
            player.LoadAudio("a.mp3", "audio/mpeg");
            player.IsPlaying = true;
            player.LoadImage("i.png", "image/png");

            // The page's HTML, with the url and type in it, rests on the hidden template.
            Assert.Equal(new[] { EventKeys.VideoPageName(), EventKeys.StreamPageName(), EventKeys.AudioPageName(), EventKeys.ImagePageName() },
                player.WebView.Pages.Select(p => p.name));
            Assert.True(player.WebView.Visible);

            int loaded = 0;
            player.LoadVideoAsync("d.mp4", "video/mp4", () => loaded++);
            Assert.Equal(4, player.WebView.Pages.Count);
            FrameLoop.Tick();
            Assert.Equal(EventKeys.DeferredPageName(), player.WebView.Pages.Last().name);
            Assert.Equal(1, loaded);
        }

        [Fact]
        public void PlayerCommandsRunTheirScripts()
        {
            var player = new VideoPlayer(null, null);
            player.EvaluateStopScript();
            player.EvaluateReplayScript();
            player.EvaluateMuteScript();
            player.EvaluateNextScript();
            player.EvaluateInitScript();
            player.EvaluateCustomScript("play()");
            player.RefreshState();

            Assert.Equal(new[]
            {
                EventKeys.StopScript(), EventKeys.RestartScript(), EventKeys.MuteScript(), EventKeys.NextScript(), EventKeys.InitScript(),
                EventKeys.CustomScriptPrefix() + "play()" + EventKeys.CustomScriptSuffix(), EventKeys.PlayingStateScript() + EventKeys.AutoplayOff(),
                EventKeys.RefreshScript()
            }, player.WebView.Scripts);
        }

        [Fact]
        public void PageMessagesRaiseTheMatchingEvents()
        {
            int closes = 0;
            var forwarded = new List<string>();
            var raised = new List<string>();
            var player = new VideoPlayer(() => closes++, forwarded.Add)
            {
                OnReady = () => raised.Add("ready"), OnPlaying = () => raised.Add("playing"), OnPaused = () => raised.Add("paused"),
                OnEnded = () => raised.Add("ended"), OnError = () => raised.Add("error"), OnClosed = () => raised.Add("closed"),
                OnDataMessage = data => raised.Add("data " + data)
            };
            player.LoadVideo("v.mp4");

            string[] messages =
            {
                EventKeys.ReadyEvent(), EventKeys.PlayingEvent(), EventKeys.PausedEvent(), EventKeys.EndedEvent(), EventKeys.ErrorEvent(),
                EventKeys.DataEventPrefix() + "@payload", EventKeys.DataEventPrefix() + "@a@b", "unknown", EventKeys.CloseEvent()
            };
            foreach (string message in messages) player.WebView.PostMessage(message);

            Assert.Equal(new[] { "ready", "playing", "paused", "ended", "error", "data payload", "closed" }, raised);
            Assert.Equal(messages, forwarded);
            Assert.Equal(1, closes);
            Assert.False(player.WebView.Visible);
        }
    }
}
