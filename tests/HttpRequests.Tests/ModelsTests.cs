using System;
using System.Collections.Generic;
using System.Globalization;
using HttpSupport;
using Newtonsoft.Json;
using Xunit;

namespace HttpRequests.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void JsonModelsReadTheirWireNamesAndKeepTheirDefaults()
        {
            var channel = JsonConvert.DeserializeObject<ChannelOptions>("{\"channel\":[\"a\",\"b\"],\"must_afcallback\":0}");
            Assert.Equal(new List<string> { "a", "b" }, channel.Channels);
            Assert.Equal(0, channel.MustAfCallback);
            Assert.Equal(2, channel.MeditationAutoInit);
            Assert.Equal(1, JsonConvert.DeserializeObject<ChannelOptions>("{}").MustAfCallback);
            Assert.Null(JsonConvert.DeserializeObject<ChannelOptions>("{}").Channels);

            var withdraw = JsonConvert.DeserializeObject<WithDrawConfig>("{\"sceneId\":\"s1\",\"descr\":\"d\",\"amount\":\"0.50\",\"countryCode\":\"BR\",\"dailyLimit\":3,\"maxLimit\":9,\"paymentTypeCode\":\"pix\"}");
            Assert.Equal(("s1", "d", "0.50", "BR", 3, 9, "pix"), (withdraw.SecneId, withdraw.Desc, withdraw.Amount, withdraw.CountryCode, withdraw.DailyLimit, withdraw.MaxLimit, withdraw.PaymentTypeCode));

            var response = JsonConvert.DeserializeObject<AdConfigResponse>("{\"AdConfigs\":[{\"networkNameStr\":\"kwai\",\"appID\":\"app\",\"videoID_1\":\"v1\",\"insID_2\":\"i2\",\"token\":\"t\"}]}");
            AdUnitConfig unit = Assert.Single(response.AdConfigs);
            Assert.Equal(("kwai", "app", "v1", "i2", "t", 0), (unit.networkNameStr, unit.appID, unit.videoId1, unit.insId2, unit.token, unit.maxDisplay));
            Assert.Null(JsonConvert.DeserializeObject<AdConfigResponse>("{}").AdConfigs);

            var revenue = JsonConvert.DeserializeObject<AdRevenueRecord>("{\"arpu\":0.25,\"country\":\"US\",\"networkNameStr\":\"max\"}");
            Assert.Equal((0.25f, "US", "max"), (revenue.arpu, revenue.country, revenue.networkNameStr));
        }

        [Fact]
        public void FormattersFillTheHiddenTemplates()
        {
            // The templates are hidden strings; each formatter passes its fields to its own one.
            var row = new ReportRow { Title = "t", Subtitle = "s", Detail = "d", Footer = "f", Score = 1.5f };
            Assert.Equal(string.Format(EventKeys.flLCifMSR0hm(), "t", "s", "d", "f", 1.5f), row.FormatPlain());
            Assert.Equal(string.Format(EventKeys.ddb(), "t", "s", "d", "f", 1.5f), row.FormatQuoted());

            var measurement = new Measurement(2.5, "kg", 0.5, "u");
            Assert.Equal(string.Format(EventKeys.DefaultFormat(), 2.5, "kg", 0.5, "u"), measurement.FormatDefault());
            Assert.Equal(string.Format(EventKeys.ValueFormat(), 2.5, "kg", 0.5, "u"), measurement.ToSummaryText());

            var withdraw = new WithDrawConfig { SecneId = "s", Amount = "1" };
            Assert.Equal(string.Format(EventKeys.NRctdAnmGIyz(), "s", null, "1", null, 0, 0, null), withdraw.FormatBrief());
            Assert.Equal(string.Format(EventKeys.ztfMkHpxxFG8(), "s", null, "1", null, 0, 0, null), withdraw.ToString());

            var revenue = new AdRevenueRecord { arpu = 0.5f, country = "US", networkNameStr = "max" };
            Assert.Equal(string.Format(EventKeys.ICJjwNlMI4KH(), 0.5f, "US", "max"), revenue.ToString());
            Assert.Equal(string.Format(EventKeys.ZKXsbJJTcW6i(), 0.5f, "US", "max"), revenue.DescribeBrief());
        }

        [Fact]
        public void PathRootJoinsPrefixSegmentAndSuffix()
        {
            Assert.Equal(EventKeys.GetPrefix() + EventKeys.GetDefaultSegment() + EventKeys.GetSuffix(), PathBuilder.Root);
            Assert.Equal(EventKeys.GetPrefix() + EventKeys.GetAlternateSegment() + EventKeys.GetSuffix(), PathBuilder.ComposeTrailingPath());
        }
    }
}
