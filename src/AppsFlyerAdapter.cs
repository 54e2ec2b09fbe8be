using UnityEngine;

namespace HttpRequests
{
    /// <summary>
    /// The component that AnalyticsReporter hands to the AppsFlyer SDK at start-up, on its own
    /// object kept across scene loads. The SDK delivers its callbacks to it; the plug-in calls
    /// nothing on it.
    /// </summary>
    public class AppsFlyerAdapter : MonoBehaviour
    {
    }
}
