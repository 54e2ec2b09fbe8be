/*
 * Holds one ad network's unit settings as deserialized from JSON. The JsonProperty strings are the
 * wire keys, so renaming a field leaves deserialization unchanged, while editing an attribute
 * string changes which key fills that field.
 */
using Newtonsoft.Json;

namespace HttpRequests
{
    public class AdUnitConfig
    {
        [JsonProperty("networkNameStr")]
        public string networkNameStr;
        [JsonProperty("appID")]
        public string appID;
        [JsonProperty("videoID")]
        public string videoID;
        [JsonProperty("insID")]
        public string insID;
        [JsonProperty("nativeID")]
        public string nativeID;
        [JsonProperty("maxDisplay")]
        public int maxDisplay;
        /// <summary>
        /// Here the C# names differ from the wire keys: videoId1 is filled from "videoID_1", and
        /// the other three numbered fields follow the same pattern.
        /// </summary>
        [JsonProperty("videoID_1")]
        public string videoId1;
        [JsonProperty("videoID_2")]
        public string videoId2;
        [JsonProperty("insID_1")]
        public string insId1;
        [JsonProperty("insID_2")]
        public string insId2;
        [JsonProperty("token")]
        public string token;
    }
}
