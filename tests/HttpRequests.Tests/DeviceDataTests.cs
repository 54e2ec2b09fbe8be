using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using HttpSupport;
using UnityEngine;
using Xunit;

namespace HttpRequests.Tests
{
    public class DeviceDataTests : EngineTest
    {
        [Fact]
        public void AtLoadTheHooksKeepTheIdOnMobileOnly()
        {
            FrameLoop.LoadAssembly(typeof(MobileData).Assembly);
            Assert.False(PlayerPrefs.HasKey(EventKeys.HPl3xcZ8cdj4()));

            Platform(RuntimePlatform.Android);
            FrameLoop.LoadAssembly(typeof(MobileData).Assembly);
            Assert.Equal(EventKeys.UPjhgTnlBEH9(), PlayerPrefs.GetString(EventKeys.HPl3xcZ8cdj4()));

            PlayerPrefs.SetString(EventKeys.HPl3xcZ8cdj4(), "kept-id");
            Platform(RuntimePlatform.IPhonePlayer);
            Assert.Equal("kept-id", MobileData.ResolveAndPersistId());
        }

        [Fact]
        public void DeviceValuesComeFromTheDevice()
        {
            Assert.Equal(SystemInfo.deviceUniqueIdentifier, MobileData.GetDeviceUniqueId());
            Assert.Equal(RegionInfo.CurrentRegion.TwoLetterISORegionName, MobileData.AppSecret);
            Assert.Equal(MobileData.AppSecret.ToLower() != EventKeys.LJsV9gas2yGi(), DeviceInfo.IsNotDefaultRegion);
            // The OS name is the text before a hidden separator.
            Assert.Equal(SystemInfo.operatingSystem.Split(new[] { EventKeys.LiPwy4qZ_5eN() }, StringSplitOptions.None)[0], MobileData.OperatingSystemName);

            string summary = DeviceInfo.BuildDeviceSummary();
            Assert.StartsWith(EventKeys.b8uLbR81sMlA() + SystemInfo.deviceModel + EventKeys.vB_lCl7XsSkM() + SystemInfo.deviceName, summary);
            Assert.EndsWith(EventKeys.cxf() + SystemInfo.operatingSystem + EventKeys.u5OkaAY_K1mJ(), summary);
            Assert.Contains(SystemInfo.deviceUniqueIdentifier + EventKeys.LzvGvhDvRNCc(), summary);
            Assert.Contains(EventKeys.J_Ym6fKjd_7j() + SystemInfo.processorType, summary);
        }

        [Fact]
        public void LanguageNetworkScreenAndTimeValues()
        {
            CultureInfo culture = CultureInfo.CurrentUICulture;
            try
            {
                CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
                Assert.Equal(EventKeys.VPUn5J8G9CKI(), MobileData.GetLanguageCode());
                CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
                Assert.Equal(CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower(), MobileData.GetLanguageCode());
            }
            finally
            {
                CultureInfo.CurrentUICulture = culture;
            }

            Assert.Equal(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ? EventKeys.cej() : EventKeys.QWdEUdIiapCJ(), MobileData.GetNetworkLabel());
            Assert.Equal(1, MobileData.GetScreenCategory());
            Assert.Equal(string.Format(EventKeys.yLr2SMW_dPdv(), 1920, 1920, 1080), MobileData.FormatScreenResolution());

            long utc8 = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 8 * 3600;
            Assert.InRange(MobileData.GetUnixSecondsUtc8(), utc8 - 2, utc8 + 2);
            // These millisecond copies count from the Unix epoch.
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            foreach (var millis in new Func<string>[] { MobileData.GetMillisSinceUnixEpoch2, MobileData.GetMillisSinceUnixEpoch3, MobileData.GetMillisSinceUnixEpoch4, MobileData.GetMillisSinceUnixEpoch5,
                         TelemetryClient.GetUnixEpochMillis2, TelemetryClient.GetUnixEpochMillis3, TelemetryClient.GetUnixEpochMillis4, TelemetryClient.GetUnixEpochMillis5 })
                Assert.InRange(long.Parse(millis()), now - 2000, now + 2000);
        }

        [Fact]
        public void LocalAddressesAreTheHostsFirstOfEachFamilyOrTheDefault()
        {
            var addresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            string First(AddressFamily family) => addresses.FirstOrDefault(a => a.AddressFamily == family)?.ToString() ?? EventKeys.UPjhgTnlBEH9();

            Assert.Equal(First(AddressFamily.InterNetwork), MobileData.GetLocalIpAddress());
            Assert.Equal(First(AddressFamily.InterNetwork), DeviceInfo.GetLocalIpv4Address());
            Assert.Equal(First(AddressFamily.InterNetworkV6), DeviceInfo.GetLocalIpv6Address());
            // No host address is ever of an unknown family.
            Assert.Equal(EventKeys.ZWmCYmhpbT7v(), DeviceInfo.GetLocalAddressUnknownFamily());
        }

        [Fact]
        public void RemoteValueFallsBackToTheLocalAddressUntilTheReplyHasCome()
        {
            bool fail = false;
            using var server = new TestServer((request, response) =>
            {
                if (fail) response.StatusCode = 503;
                return Encoding.UTF8.GetBytes("{\"" + EventKeys.SLD_4KNCpwQA() + "\":\"203.0.113.7\"}");
            });
            Environment.SetEnvironmentVariable("UNITY_ABSOLUTE_URL", server.Url);
            try
            {
                Assert.Equal(MobileData.GetLocalIpAddress(), MobileData.GetCachedAddress());
                Assert.True(FrameLoop.RunUntil(() => PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()), 10));
                Assert.Equal("/" + EventKeys.ccv(), server.Requests.Single().path);
                fail = true;
                Assert.Equal("203.0.113.7", MobileData.GetStoredAddressOrLocalIp());
                Assert.Equal("203.0.113.7", DeviceInfo.ReadStoredAddress());
                Assert.True(FrameLoop.RunUntil(() => Logged(LogType.Error, EventKeys.eN4mxptJ2v2_()) && server.Requests.Count == 3, 10));
                FrameLoop.Run(0.2);
                Assert.Equal("203.0.113.7", PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX()));
            }
            finally
            {
                Environment.SetEnvironmentVariable("UNITY_ABSOLUTE_URL", null);
            }
        }

        [Fact]
        public void InstallGuidIsKeptOnceMade()
        {
            PlayerPrefs.SetString(EventKeys.qmQkmgzEDgId(), "made-before");
            Assert.Equal("made-before", MobileData.GetOrCreateGuidId());
            Assert.Equal("made-before", MobileData.GetOrCreateGuidSeeded());

            // A new one takes the hidden Guid format, which the placeholder is not: nothing is kept.
            PlayerPrefs.DeleteAll();
            Assert.Throws<FormatException>(() => MobileData.GetOrCreateGuidId());
            Assert.False(PlayerPrefs.HasKey(EventKeys.qmQkmgzEDgId()));
        }
    }
}
