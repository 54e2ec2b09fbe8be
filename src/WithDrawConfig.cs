/*
 * Holds withdrawal settings that Newtonsoft.Json fills from seven keys, with amount kept as a
 * string and the two limits as integers. Each format method passes all seven fields, in one fixed
 * order, to string.Format with one of two templates from HttpSupport.EventKeys. ToString,
 * FormatDetails, FormatReceipt and FormatLabel share one template, and FormatSummary and
 * FormatBrief share the other.
 */
using Newtonsoft.Json;
using OPS.Obfuscator.Attribute;

namespace HttpRequests
{
    [DoNotObfuscateClass]
    public class WithDrawConfig
    {
        [JsonProperty("sceneId")]
        public string SecneId;

        [JsonProperty("descr")]
        public string Desc;

        [JsonProperty("amount")]
        public string Amount;

        [JsonProperty("countryCode")]
        public string CountryCode;

        [JsonProperty("dailyLimit")]
        public int DailyLimit;

        [JsonProperty("maxLimit")]
        public int MaxLimit;

        [JsonProperty("paymentTypeCode")]
        public string PaymentTypeCode;

        /// <summary>
        /// The fields fill placeholders {0} to {6} in order. A template index above 6 makes
        /// string.Format throw FormatException, and null string fields print as empty text.
        /// </summary>
        public virtual string FormatSummary()
        {
            return string.Format(HttpSupport.EventKeys.NRctdAnmGIyz(), SecneId, Desc, Amount, CountryCode, DailyLimit, MaxLimit, this.PaymentTypeCode);
        }
        public virtual string FormatDetails()
        {
            return string.Format(HttpSupport.EventKeys.ztfMkHpxxFG8(), SecneId, Desc, Amount, CountryCode, DailyLimit, MaxLimit, this.PaymentTypeCode);
        }
        public override string ToString()
        {
            return string.Format(HttpSupport.EventKeys.ztfMkHpxxFG8(), SecneId, Desc, Amount, CountryCode, DailyLimit, MaxLimit, this.PaymentTypeCode);
        }
        public virtual string FormatReceipt()
        {
            return string.Format(HttpSupport.EventKeys.ztfMkHpxxFG8(), SecneId, Desc, Amount, CountryCode, DailyLimit, MaxLimit, this.PaymentTypeCode);
        }
        public virtual string FormatLabel()
        {
            return string.Format(HttpSupport.EventKeys.ztfMkHpxxFG8(), SecneId, Desc, Amount, CountryCode, DailyLimit, MaxLimit, this.PaymentTypeCode);
        }
        public virtual string FormatBrief()
        {
            return string.Format(HttpSupport.EventKeys.NRctdAnmGIyz(), SecneId, Desc, Amount, CountryCode, DailyLimit, MaxLimit, this.PaymentTypeCode);
        }
    }
}
