using System;
using System.Collections.Generic;
using UnityEngine;

namespace HttpRequests
{
    /// <summary>
    /// The Kwai ads: StartKwaiAds starts the SDK with an AdLoadContext as its start-up callback,
    /// which loads the ads listed in SDKConfig into the pools below. The ads' revenue arrives on the
    /// SDK's side and is handed on from this component's Update, on the frame loop.
    /// </summary>
    public partial class CallScheduler : MonoBehaviour
    {
        public static bool AdsLoadStarted;

        /// <summary>
        /// Called once, with the interstitials and videos of the first successful start-up.
        /// </summary>
        public static Action<List<InterstitialAd>, List<VideoAd>> LoadCompleted;

        public static readonly List<InterstitialAd> InterstitialAds = new List<InterstitialAd>();

        public static readonly List<VideoAd> VideoAds = new List<VideoAd>();

        /// <summary>
        /// The revenue of an ad (unit id, revenue), raised on the frame loop.
        /// </summary>
        public static Action<string, double> RevenueReported;

        /// <summary>
        /// An event of an ad (unit id).
        /// </summary>
        public static Action<string> AdEventReported;

        private static Action PendingCallback;
        private static Action PendingDeferredCall;

        public static void StartKwaiAds()
        {
            DontDestroyOnLoad(new GameObject(nameof(CallScheduler)).AddComponent<CallScheduler>().gameObject);
            KwaiAdSdk.Start(new AdLoadContext().LoadAdsOnce);
        }

        private void Update()
        {
            PendingCallback?.Invoke();
            PendingDeferredCall?.Invoke();
        }

        private static void OnInterstitialRevenue(string unitId, double revenue)
        {
            PendingCallback = new RevenueNotice { AdUnitId = unitId, Revenue = revenue }.NotifyRevenue1;
        }

        private static void OnVideoRevenue(string unitId, double revenue)
        {
            PendingDeferredCall = new DeferredCall { AdUnitId = unitId, Revenue = revenue }.Send;
        }

        private static void ReportRevenue(string unitId, double revenue)
        {
            RevenueReported?.Invoke(unitId, revenue);
        }

        private static void HandleDeferred(string unitId, double revenue)
        {
            RevenueReported?.Invoke(unitId, revenue);
        }

        private static void ReportAdEvent(string unitId)
        {
            AdEventReported?.Invoke(unitId);
        }

        partial class AdLoadContext
        {
            internal readonly List<InterstitialAd> InterstitialUnits = new List<InterstitialAd>();
            internal readonly List<VideoAd> VideoUnits = new List<VideoAd>();
        }
    }
}
