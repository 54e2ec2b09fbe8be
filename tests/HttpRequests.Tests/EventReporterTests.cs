using System.Collections.Generic;
using System.Linq;
using HttpSupport;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;
using static HttpRequests.Tests.AnalyticsTests;

namespace HttpRequests.Tests
{
    public class EventReporterTests : EngineTest
    {
        public EventReporterTests()
        {
            lock (AppsFlyerSDK.AppsFlyer.Calls) AppsFlyerSDK.AppsFlyer.Calls.Clear();
        }

        [Fact]
        public void EachFamilyBuildsItsPayloadAndSendsItThroughSendEvent()
        {
            EventReporter.ReportLevelResult("event", "category", "action", "label", "source", "detail", "user", "context");
            EventReporter.ReportAppStart("status", "message", "code", "path");
            EventReporter.ReportTimingMetric("metric", 1f, 3.5f, "tag");
            EventReporter.SendUserProfile(new Dictionary<string, string> { ["attr"] = "value" });
            EventReporter.ReportLoginEvent("event", "category", "action", "user", "label", "source", "context");

            Assert.Equal(new[] { "detail" }, Values(EventKeys.JhIEnSVHKMW5(), EventKeys.hLm3h0K5nJMd()));
            Assert.Equal(new[] { "status" }, Values(EventKeys.V6Gz6bpZSdWG(), EventKeys.t2ue9ksT3iGm()));
            Assert.Equal(new[] { "2.5" }, Values(EventKeys.hnGAWgmXaya9(), EventKeys.ImJaroygfPMr()));
            Assert.Equal(new[] { "value" }, Values(EventKeys.cik(), "attr"));
            Assert.Equal(new[] { "user" }, Values(EventKeys.nGbX8M2BiwYs(), EventKeys.NaUHyO6tWOpx()));
        }

        [Fact]
        public void TheImpressionCounterSendsEveryCountToFifteenThenEveryFifth()
        {
            for (int i = 0; i < 20; i++) EventReporter.ReportAdImpression("unit", "format", "tag", "network", "unit", "0.1", "placement", "scene");

            Assert.Equal(20, PlayerPrefs.GetInt(EventKeys.YTSikxjgw89b()));
            // 1..15 and 20; the milestone event's name and count text rest on hidden formats.
            Assert.Equal(16, Sent.Count(e => e.values.ContainsKey(EventKeys.Fj_z8HB9zj5x())));
            Assert.Equal(string.Format(EventKeys.MYmT1yglokLj(), 20), Sent.Last(e => e.values.ContainsKey(EventKeys.Fj_z8HB9zj5x())).name);
        }

        [Fact]
        public void JsonBuildersReturnThePayloadWithTheFlagAsANumber()
        {
            var log = JsonConvert.DeserializeObject<Dictionary<string, string>>(EventReporter.BuildLogJson("event", "action", "label", "source", "detail", true, "user"));
            var user = JsonConvert.DeserializeObject<Dictionary<string, string>>(EventReporter.BuildUserJson("event", "action", "label", "source", "v1,6 hard-mode #2", false, "user"));

            Assert.Equal("detail", log[EventKeys.hLm3h0K5nJMd()]);
            Assert.Equal(string.Format(EventKeys.cij(), 1), log[EventKeys.F0xtDgbLYrJg()]);
            // Only a comma decimal mark is changed in the detail.
            Assert.Equal("v1.6 hard-mode #2", user[EventKeys.TirMj0XYmXaH()]);
            Assert.Equal(7, user.Count);
            Assert.Contains(string.Format(EventKeys.OjNYmVAvsUnJ(), 0), user.Values);
            Assert.Empty(Sent);
        }
    }
}
