// Stand-in for AppLovin MAX's MaxSdkBase (outside ad SDK): this part holds only BannerPosition, the
// banner placement that MaxAdsBridge hands to MaxSdkiOS.CreateBanner. Other parts of MaxSdkBase
// live in their own files.
public partial class MaxSdkBase
{
    public enum BannerPosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        Centered,
        CenterLeft,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
