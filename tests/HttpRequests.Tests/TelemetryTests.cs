using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HttpSupport;
using UnityEngine;
using Xunit;

namespace HttpRequests.Tests
{
    public class TelemetryTests : EngineTest
    {
        private readonly TestServer server;
        private int status = 200;

        public TelemetryTests()
        {
            server = new TestServer((request, response) =>
            {
                response.StatusCode = status;
                // The startup reply carries the token in a nested map; the hidden pattern that picks it
                // out is a placeholder here, so the token holds its text.
                return Encoding.UTF8.GetBytes("{\"code\":0,\"data\":{\"uid\":\"u1\",\"token\":\"tk-" + EventKeys.SWWlYtOXdGH1() + "\"}}");
            });
            Environment.SetEnvironmentVariable("UNITY_ABSOLUTE_URL", server.Url);
        }

        public override void Dispose()
        {
            Environment.SetEnvironmentVariable("UNITY_ABSOLUTE_URL", null);
            server.Dispose();
            base.Dispose();
        }

        [Fact]
        public void StartupPostsAnEmptyBatchAndKeepsTheToken()
        {
            Assert.Equal(EventKeys.VsWDKLiaCChe(), TelemetryClient.LoadStoredValueOrDefault());
            TelemetryClient.EnsureInitialized();
            TelemetryClient.StartIfNotStarted();

            Assert.True(FrameLoop.RunUntil(() => PlayerPrefs.HasKey(EventKeys._s4wqb9YDiEH()), 10));
            var request = server.Requests.Single();
            Assert.Equal((EventKeys.cjc(), "/" + EventKeys.aEMRgYKOXtaB(), "{\"Events\":[]}"), (request.method, request.path, request.body));
            Assert.Equal(EventKeys.fZHJUJqEdLQD(), request.headers[EventKeys.t2C0rv05I_RL()]);
            Assert.Equal("tk-" + EventKeys.SWWlYtOXdGH1(), TelemetryClient.LoadStoredValueOrDefault());
            Assert.Equal("tk-" + EventKeys.SWWlYtOXdGH1(), TelemetryClient.ReadStoredKeyOrDefaultA());
        }

        [Fact]
        public void EventsDictionariesAndReportsArePostedAsJson()
        {
            TelemetryClient.PostEventPayload("level", "3");
            TelemetryClient.SendDictionaryEvent("shop", new Dictionary<string, string> { ["item"] = "sword" });
            TelemetryClient.SendQuadEvent("a", "b", "c", "d");

            Assert.True(FrameLoop.RunUntil(() => Logs.Count(l => l.text == EventKeys.LogPrefix() + EventKeys._c09LK8fXj6R()) == 3, 10));
            var bodies = server.Requests.ToLookup(r => r.path, r => r.body);
            Assert.Equal(new[] { "{\"Events\":[\"level\",\"3\"]}", "{\"Events\":[\"shop\",\"{\\\"item\\\":\\\"sword\\\"}\"]}" }, bodies["/" + EventKeys.cjj()].OrderBy(b => b.Length));
            Assert.Equal("{\"First\":\"a\",\"Second\":\"b\",\"Third\":\"c\",\"Fourth\":\"d\"}", bodies["/" + EventKeys._W8ocap__8Aq()].Single());
        }

        [Fact]
        public void AFailedRequestIsLogged()
        {
            status = 500;
            TelemetryClient.SendTrackedEvent("x");

            Assert.True(FrameLoop.RunUntil(() => Logged(LogType.Log, EventKeys.An69CgqJdXoZ() + "HTTP/1.1 500"), 10));
            Assert.False(Logged(LogType.Log, EventKeys._c09LK8fXj6R()));
        }

        [Fact]
        public void PersistedIdsAreSavedOnceAndReadBack()
        {
            Assert.Equal(EventKeys.QOzjT2l_jBrA(), TelemetryClient.LoadOrCreateStoredId());
            Assert.Equal(EventKeys.QOzjT2l_jBrA(), PlayerPrefs.GetString(EventKeys.hwiNxupuQfB0()));
            PlayerPrefs.SetString(EventKeys.hwiNxupuQfB0(), "aid-1");
            Assert.Equal("aid-1", TelemetryClient.LoadOrCreatePrimaryId());

            // The gaid family starts from a placeholder that is stored as it is.
            Assert.Equal(EventKeys.UPjhgTnlBEH9(), TelemetryClient.LoadOrCreateSecondaryId());
            PlayerPrefs.SetString(EventKeys.HPl3xcZ8cdj4(), EventKeys.QWdEUdIiapCJ());
            Assert.Equal(EventKeys.QWdEUdIiapCJ(), TelemetryClient.LoadOrCreateFallbackId());
        }
    }
}
