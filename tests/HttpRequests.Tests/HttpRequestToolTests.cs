using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using HttpSupport;
using UnityEngine;
using Xunit;
using Method = HttpRequests.HttpRequestTool.HttpMethod;

namespace HttpRequests.Tests
{
    public class HttpRequestToolTests : EngineTest
    {
        private readonly ManualResetEventSlim gate = new ManualResetEventSlim(true);
        private readonly TestServer server;
        private readonly HttpRequestTool tool;
        private int failuresLeft;

        public HttpRequestToolTests()
        {
            // The quit flag lives as long as the process; each test plays a new run of the game.
            typeof(HttpRequestTool).GetField("isQuitting", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            server = new TestServer((request, response) =>
            {
                gate.Wait(TimeSpan.FromSeconds(10));
                if (Interlocked.Decrement(ref failuresLeft) >= 0) response.StatusCode = 500;
                return Encoding.UTF8.GetBytes(request.HttpMethod + " " + request.Url.PathAndQuery);
            });
            tool = HttpRequestTool.GetOrCreateInstance();
        }

        public override void Dispose()
        {
            gate.Set();
            server.Dispose();
            base.Dispose();
        }

        [Fact]
        public void EachMethodSendsItsVerbAndBodyAndBothCallbacksGetTheReply()
        {
            var texts = new List<string>();
            byte[] bytes = null;
            tool.SendRequest2(server.Url + "get", Method.Default, null, (ok, data) => bytes = data, (ok, text) => texts.Add(ok + text));
            tool.SendTextRequest(server.Url + "post", Method.Post, "p", (ok, text) => texts.Add(ok + text));
            tool.SendTextRequest2(server.Url + "put", Method.Put, "u", (ok, text) => texts.Add(ok + text));
            tool.SendTextWithCallback(server.Url + "delete", Method.Delete, null, (ok, text) => texts.Add(ok + text));
            tool.SendTextPayload2(server.Url + "deletebody", Method.DeleteWithBody, "d", (ok, text) => texts.Add(ok + text));

            Assert.True(FrameLoop.RunUntil(() => texts.Count == 5, 10));
            Assert.Equal(new[] { "TrueDELETE /delete", "TrueDELETE /deletebody", "TrueGET /get", "TruePOST /post", "TruePUT /put" }, texts.OrderBy(t => t));
            Assert.Equal("GET /get", Encoding.UTF8.GetString(bytes));
            Assert.Equal(new[] { "", "p", "u", "", "d" }, new[] { "/get", "/post", "/put", "/delete", "/deletebody" }.Select(p => server.Requests.Single(r => r.path == p).body));
        }

        [Fact]
        public void AtMostMaxConcurrentRunAndTheRestWaitInOrder()
        {
            tool.MaxConcurrentRequests = 1;
            gate.Reset();
            var done = new List<string>();
            foreach (string path in new[] { "a", "b", "c", "d" })
                tool.SendTextRequest(server.Url + path, Method.Default, null, (ok, text) => done.Add(text));

            Assert.True(FrameLoop.RunUntil(() => server.Requests.Count == 1, 5));
            FrameLoop.RunUntil(() => false, 0.5);
            Assert.Single(server.Requests);
            gate.Set();
            Assert.True(FrameLoop.RunUntil(() => done.Count == 4, 10));
            Assert.Equal(new[] { "/a", "/b", "/c", "/d" }, server.Requests.Select(r => r.path));
        }

        [Fact]
        public void AFailureIsRetriedAndTheLastFailureReachesTheCallbacks()
        {
            tool.MaxRetryCount = 1;
            failuresLeft = 1;
            (bool ok, string text) first = default, second = default;
            (bool ok, byte[] data) secondBytes = (true, null);
            tool.SendTextRequest(server.Url + "once", Method.Default, null, (ok, text) => first = (ok, text));
            Assert.True(FrameLoop.RunUntil(() => first.text != null, 10));
            Assert.Equal((true, "GET /once"), first);

            failuresLeft = 2;
            tool.SendRequest2(server.Url + "twice", Method.Default, null, (ok, data) => secondBytes = (ok, data), (ok, text) => second = (ok, text));
            Assert.True(FrameLoop.RunUntil(() => second.text != null, 10));
            Assert.Equal((false, "HTTP/1.1 500 Internal Server Error"), second);
            Assert.Equal((false, null), secondBytes);
            Assert.Equal(2, server.Requests.Count(r => r.path == "/twice"));
        }

        [Fact]
        public void CancelByIdEndsTheRunningRequestWithoutResendingAndClearingDropsTheQueue()
        {
            tool.MaxConcurrentRequests = 1;
            gate.Reset();
            string result = null, next = null, dropped = null;
            string id = tool.SendTextRequest(server.Url + "slow", Method.Default, null, (ok, text) => result = ok + text);
            tool.SendTextRequest(server.Url + "next", Method.Default, null, (ok, text) => next = text);
            FrameLoop.RunUntil(() => server.Requests.Count == 1, 5);

            // The aborted request frees its slot for the queued one and is not sent again.
            tool.AbortRequestById(id);
            Assert.True(FrameLoop.RunUntil(() => server.Requests.Count == 2, 5));
            tool.SendTextRequest(server.Url + "dropped", Method.Default, null, (ok, text) => dropped = text);
            tool.ClearQueue();
            gate.Set();
            Assert.True(FrameLoop.RunUntil(() => next != null, 10));
            FrameLoop.RunUntil(() => false, 1.5);
            Assert.Equal((null, "GET /next", null), (result, next, dropped));
            Assert.Equal(new[] { "/slow", "/next" }, server.Requests.Select(r => r.path));
        }

        [Fact]
        public void AfterQuitTheGettersReturnNull()
        {
            Assert.Same(tool, HttpRequestTool.Instance);
            FrameLoop.Quit();

            Assert.Null(HttpRequestTool.GetOrCreateInstance());
            Assert.Null(HttpRequestTool.EnsureInstance());
        }

        [Fact]
        public void UrlCheckerLogsTheStatusOrTheError()
        {
            UrlChecker.CheckUrl(server.Url + "check");
            Assert.Equal(EventKeys.VyvsYO3xOIIk(), server.Requests.Single().method);
            // The log line is the hidden format filled with the status and the URL.
            Assert.True(Logged(LogType.Log, string.Format(EventKeys.dbv(), 200, server.Url + "check")));

            server.Dispose();
            UrlChecker.PingUrl(server.Url + "check");
            Assert.True(Logged(LogType.Error, EventKeys.pt1KB04Zxc6E()));
        }
    }
}
