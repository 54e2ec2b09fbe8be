using System.Collections.Generic;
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
    }
}
