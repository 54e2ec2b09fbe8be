using System.Linq;
using HttpSupport;
using UnityEngine;
using Xunit;

namespace HttpRequests.Tests
{
    public class LogsTests : EngineTest
    {
        [Fact]
        public void InfoWarningAndErrorReachTheConsoleWithThePrefix()
        {
            HttpRequests.Logs.LogLongTextG("hello");
            HttpRequests.Logs.WarnTextA("careful");
            HttpRequests.Logs.ErrorTextK("broken");

            Assert.True(Logged(LogType.Log, EventKeys.LogPrefix() + "hello"));
            Assert.True(Logged(LogType.Warning, EventKeys.LogPrefix() + "careful"));
            Assert.True(Logged(LogType.Error, EventKeys.LogPrefix() + "broken"));
            // On a desktop player the relay falls back to the console, with the tag.
            Assert.True(Logged(LogType.Error, EventKeys.LogTag() + EventKeys.L8LkmfWH8cn0() + "broken"));

            // Only Android binds the native helper, so the relay copies fall back to the console
            // on a desktop player and on an iPhone.
            NativeLogRelay.RelayLog62("tag", "linux");
            Platform(RuntimePlatform.IPhonePlayer);
            NativeLogRelay.RelayWarning48("tag", "ios");
            Assert.True(Logged(LogType.Log, "tag" + EventKeys.L8LkmfWH8cn0() + "linux"));
            Assert.True(Logged(LogType.Warning, "tag" + EventKeys.w0yHb3MasOwC() + "ios"));
            Assert.Empty(AndroidJavaObject.Calls);
        }

        [Fact]
        public void LongTextGoesOutInThousandCharacterChunks()
        {
            HttpRequests.Logs.LogLongTextA(new string('a', 1000) + new string('b', 1000) + new string('c', 500));

            var chunks = Logs.Where(l => l.text.StartsWith(EventKeys.LogPrefix())).Select(l => l.text.Substring(EventKeys.LogPrefix().Length)).ToList();
            Assert.Equal(new[] { new string('a', 1000), new string('b', 1000), new string('c', 500) }, chunks);
        }

        [Fact]
        public void OnAndroidTheLinesGoToTheNativeHelper()
        {
            Platform(RuntimePlatform.Android);
            HttpRequests.Logs.LogLongTextG("info");
            HttpRequests.Logs.WarnPayloadA(new { n = 1 });
            HttpRequests.Logs.ErrorTextK("failed");

            var calls = AndroidJavaObject.Calls.Where(c => c.className == EventKeys.S70q6ECp99R_()).ToList();
            Assert.Equal(new[] { EventKeys.jg4XRMQQ931E(), EventKeys.wC1mVGsGH3iG(), EventKeys.z6vxachSqait() }, calls.Select(c => c.member));
            Assert.All(calls, c => Assert.Equal(EventKeys.LogTag(), c.args[0]));
            Assert.Equal("info", calls[0].args[1]);
            Assert.Equal("{\"n\":1}", calls[1].args[1]);
            Assert.StartsWith("failed" + EventKeys.dcg(), (string)calls[2].args[1]);
            // The console still gets its line; no fallback line is added on Android.
            Assert.Equal(3, Logs.Count);
        }

        [Fact]
        public void EitherSwitchOffSilencesTheLog()
        {
            HttpRequests.Logs.IsLoggingEnabled = false;
            HttpRequests.Logs.ErrorTextK("one");
            HttpRequests.Logs.IsLoggingEnabled = true;
            SDKConfig.IsPrintLog = false;
            HttpRequests.Logs.LogLongTextG("two");

            Assert.Empty(Logs);
        }

        [Fact]
        public void ALoggerSwitchedOffByTheGameIsTurnedBackOn()
        {
            Debug.unityLogger.logEnabled = false;
            HttpRequests.Logs.WarnTextA("back");

            Assert.True(Debug.unityLogger.logEnabled);
            Assert.True(Logged(LogType.Warning, "back"));
        }
    }
}
