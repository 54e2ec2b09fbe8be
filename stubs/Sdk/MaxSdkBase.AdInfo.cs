// Stand-in for AppLovin MAX's MaxSdkBase (an outside ad SDK that can't be had here), the ad-info
// half: AdInfo and WaterfallInfo, with only the members AdInfoSnapshot reads. They are plain data
// that the ad SDK hands to its revenue callback; the other half of MaxSdkBase is in its own file.
public partial class MaxSdkBase
{
    public class AdInfo
    {
        public string AdUnitIdentifier { get; set; }

        public string AdFormat { get; set; }

        public string NetworkName { get; set; }

        public string NetworkPlacement { get; set; }

        public string Placement { get; set; }

        public string CreativeIdentifier { get; set; }

        public double Revenue { get; set; }

        public string RevenuePrecision { get; set; }

        public string DspName { get; set; }

        public WaterfallInfo WaterfallInfo { get; set; }
    }

    public class WaterfallInfo
    {
    }
}
