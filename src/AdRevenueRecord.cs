/*
 * Carries one ad revenue entry, mapped from JSON through the Newtonsoft property names, and turns
 * its three fields into text with format strings taken from HttpSupport.EventKeys. Every Describe
 * variant and ToString passes the same arguments in the same order: arpu as argument 0, country as
 * 1 and networkNameStr as 2. They differ only in which of three format strings they use.
 */
using Newtonsoft.Json;

namespace HttpRequests
{
    public class AdRevenueRecord
    {
        /// <summary>
        /// arpu is a float, so string.Format renders it with the current culture's decimal
        /// separator unless the format string fixes one.
        /// </summary>
        [JsonProperty("arpu")]
        public float arpu;
        [JsonProperty("country")]
        public string country;
        [JsonProperty("networkNameStr")]
        public string networkNameStr;

        public virtual string Describe()
        {
            return string.Format(HttpSupport.EventKeys.nOILOpN3_ty_(), arpu, country, networkNameStr);
        }

        /// <summary>
        /// Shares its format string with DescribeBrief. Describe, DescribeDetailed, DescribeSummary
        /// and DescribeExtended share a second one.
        /// </summary>
        public virtual string DescribeCompact()
        {
            return string.Format(HttpSupport.EventKeys.ZKXsbJJTcW6i(), arpu, country, networkNameStr);
        }

        public virtual string DescribeDetailed()
        {
            return string.Format(HttpSupport.EventKeys.nOILOpN3_ty_(), arpu, country, networkNameStr);
        }

        public virtual string DescribeSummary()
        {
            return string.Format(HttpSupport.EventKeys.nOILOpN3_ty_(), arpu, country, networkNameStr);
        }


        public virtual string DescribeFull()
        {
            return string.Format(HttpSupport.EventKeys.ICJjwNlMI4KH(), arpu, country, networkNameStr);
        }


        /// <summary>
        /// Uses the same format string as DescribeFull and DescribeVerbose, so editing that string
        /// changes all three outputs at once.
        /// </summary>
        public override string ToString()
        {
            return string.Format(HttpSupport.EventKeys.ICJjwNlMI4KH(), arpu, country, networkNameStr);
        }

        public virtual string DescribeBrief()
        {
            return string.Format(HttpSupport.EventKeys.ZKXsbJJTcW6i(), arpu, country, networkNameStr);
        }

        public virtual string DescribeExtended()
        {
            return string.Format(HttpSupport.EventKeys.nOILOpN3_ty_(), arpu, country, networkNameStr);
        }

        public virtual string DescribeVerbose()
        {
            return string.Format(HttpSupport.EventKeys.ICJjwNlMI4KH(), arpu, country, networkNameStr);
        }
    }
}
