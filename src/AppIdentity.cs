using System.Globalization;

namespace HttpRequests
{
    /// <summary>
    /// Who the player is, as the ad region gate and the device data read it.
    /// </summary>
    public static class AppIdentity
    {
        /// <summary>
        /// The device's two-letter region code, from its culture; never null.
        /// </summary>
        public static string GetDeviceRegionCode()
        {
            return RegionInfo.CurrentRegion.TwoLetterISORegionName;
        }
    }
}
