/*
 * Holds the ad unit configurations deserialized from a configuration response.
 */
using System.Collections.Generic;

namespace HttpRequests
{
    public class AdConfigResponse
    {
        public List<AdUnitConfig> AdConfigs;
    }
}
