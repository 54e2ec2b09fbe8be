using System.Globalization;

namespace HttpRequests
{
    /// <summary>
    /// Placeholder until MobileData.cs comes into the build (the device-data issue): only the
    /// AppSecret that AdManager's region gate reads, here the machine's region code. Delete this
    /// file when MobileData.cs is built.
    /// </summary>
    public class MobileData
    {
        public static string AppSecret => RegionInfo.CurrentRegion.TwoLetterISORegionName;
    }
}
