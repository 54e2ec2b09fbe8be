/*
 * Copies the fields of a MaxSdkBase.AdInfo into a class with public fields, together with a
 * caller-supplied Tag. It has no behavior beyond that copy, so its values stay as they were at
 * construction.
 */
using OPS.Obfuscator.Attribute;

namespace HttpRequests
{
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class AdInfoSnapshot
    {
        /// <summary>
        /// Tag is the only field not taken from the ad info; the second constructor sets it from
        /// its tag argument.
        /// </summary>
        public string Tag;

        public string AdUnitId;

        public string AdFormat;

        public string NetworkName;

        public string NetworkPlacement;

        public string Placement;

        public string CreativeId;

        public double Revenue;

        public string RevenuePrecision;

        public string DspName;

        public MaxSdkBase.WaterfallInfo Waterfall;

        /// <summary>
        /// Leaves every field at its default: null strings, zero Revenue and a null Waterfall.
        /// </summary>
        public AdInfoSnapshot()
        {
        }

        /// <summary>
        /// Copies each AdInfo property into its matching field one at a time; adInfo is
        /// dereferenced on every line, so it must not be null.
        /// </summary>
        public AdInfoSnapshot(MaxSdkBase.AdInfo adInfo, string tag)
        {
            AdUnitId = adInfo.AdUnitIdentifier;
            AdFormat = adInfo.AdFormat;
            NetworkName = adInfo.NetworkName;
            NetworkPlacement = adInfo.NetworkPlacement;
            Placement = adInfo.Placement;
            CreativeId = adInfo.CreativeIdentifier;
            Revenue = adInfo.Revenue;
            RevenuePrecision = adInfo.RevenuePrecision;
            DspName = adInfo.DspName;
            Waterfall = adInfo.WaterfallInfo;
            Tag = tag;
        }
    }
}
