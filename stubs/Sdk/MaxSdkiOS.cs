// Stand-in for AppLovin MAX's iOS class MaxSdkiOS (outside ad SDK): it records every call it is
// given (in Calls) and logs it. A banner is kept with its position and whether it is shown; an
// interstitial, rewarded or app-open unit that was loaded is ready until it is shown.
using System.Collections.Generic;
using UnityEngine;

public class MaxSdkiOS
{
    /// <summary>Every call, in order: the method and its arguments.</summary>
    public static readonly List<(string method, object[] args)> Calls = new List<(string, object[])>();

    /// <summary>Created banners by unit id: their position and whether they are shown.</summary>
    public static readonly Dictionary<string, (MaxSdkBase.BannerPosition position, bool shown)> Banners = new Dictionary<string, (MaxSdkBase.BannerPosition, bool)>();

    // Ready units by kind and id, so an interstitial and a rewarded ad may share an id.
    private static readonly HashSet<string> readyAds = new HashSet<string>();

    public static void SetSdkKey(string sdkKey) => Record(nameof(SetSdkKey), sdkKey);

    public static void InitializeSdk() => Record(nameof(InitializeSdk));

    public static void SetVerboseLogging(bool enabled) => Record(nameof(SetVerboseLogging), enabled);

    public static void CreateBanner(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
    {
        Record(nameof(CreateBanner), adUnitId, bannerPosition);
        lock (Calls) Banners[adUnitId] = (bannerPosition, false);
    }

    public static void LoadBanner(string adUnitId) => Record(nameof(LoadBanner), adUnitId);

    public static void ShowBanner(string adUnitId)
    {
        Record(nameof(ShowBanner), adUnitId);
        SetBannerShown(adUnitId, true);
    }

    public static void HideBanner(string adUnitId)
    {
        Record(nameof(HideBanner), adUnitId);
        SetBannerShown(adUnitId, false);
    }

    public static void DestroyBanner(string adUnitId)
    {
        Record(nameof(DestroyBanner), adUnitId);
        lock (Calls) Banners.Remove(adUnitId);
    }

    public static void StartBannerAutoRefresh(string adUnitId) => Record(nameof(StartBannerAutoRefresh), adUnitId);

    public static void StopBannerAutoRefresh(string adUnitId) => Record(nameof(StopBannerAutoRefresh), adUnitId);

    public static void LoadInterstitial(string adUnitId) => Load(nameof(LoadInterstitial), "Interstitial", adUnitId);

    public static bool IsInterstitialReady(string adUnitId) => IsReady(nameof(IsInterstitialReady), "Interstitial", adUnitId);

    public static void ShowInterstitial(string adUnitId) => Show(nameof(ShowInterstitial), "Interstitial", adUnitId);

    public static void LoadRewardedAd(string adUnitId) => Load(nameof(LoadRewardedAd), "Rewarded", adUnitId);

    public static bool IsRewardedAdReady(string adUnitId) => IsReady(nameof(IsRewardedAdReady), "Rewarded", adUnitId);

    public static void ShowRewardedAd(string adUnitId) => Show(nameof(ShowRewardedAd), "Rewarded", adUnitId);

    public static void LoadAppOpenAd(string adUnitId) => Load(nameof(LoadAppOpenAd), "AppOpen", adUnitId);

    public static bool IsAppOpenAdReady(string adUnitId) => IsReady(nameof(IsAppOpenAdReady), "AppOpen", adUnitId);

    public static void ShowAppOpenAd(string adUnitId) => Show(nameof(ShowAppOpenAd), "AppOpen", adUnitId);

    private static void Load(string method, string kind, string adUnitId)
    {
        Record(method, adUnitId);
        lock (Calls) readyAds.Add(kind + "/" + adUnitId);
    }

    private static bool IsReady(string method, string kind, string adUnitId)
    {
        Record(method, adUnitId);
        lock (Calls) return readyAds.Contains(kind + "/" + adUnitId);
    }

    private static void Show(string method, string kind, string adUnitId)
    {
        Record(method, adUnitId);
        bool wasReady;
        lock (Calls) wasReady = readyAds.Remove(kind + "/" + adUnitId);
        if (!wasReady) Debug.Log("MaxSdkiOS: " + method + " " + adUnitId + ": no ad ready, nothing shown");
    }

    private static void SetBannerShown(string adUnitId, bool shown)
    {
        lock (Calls)
        {
            if (Banners.TryGetValue(adUnitId, out var banner)) Banners[adUnitId] = (banner.position, shown);
        }
    }

    private static void Record(string method, params object[] args)
    {
        lock (Calls) Calls.Add((method, args));
        Debug.Log("MaxSdkiOS." + method + "(" + string.Join(", ", args) + ")");
    }
}
