/*
 * Exposes public static methods that each forward their arguments, unchanged and unchecked, to the
 * MaxSdkiOS method of the same name without the numeric suffix. Where a method returns bool, it
 * passes that MaxSdkiOS result back as is. The class holds no fields, so calls share no state and
 * every outcome comes from MaxSdkiOS, including what happens on a null or empty ad unit id. Many
 * methods differ only in their numeric suffix and have identical bodies, so any one of a group
 * behaves like the others. Nothing here checks call order, so any sequence MaxSdkiOS expects must
 * be kept by callers.
 */
using System;
using UnityEngine;

namespace HttpRequests
{
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class MaxAdsBridge
    {
        /// <summary>
        /// Passes adUnitId straight to MaxSdkiOS.StopBannerAutoRefresh with no null or empty check;
        /// every StopBannerAutoRefresh variant, with or without a suffix, has this same body.
        /// </summary>
        public static void StopBannerAutoRefresh14(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Returns nothing, so this bridge gives no word on whether the load succeeds; callers can
        /// poll an IsInterstitialReady variant, which asks MaxSdkiOS again each time.
        /// </summary>
        public static void LoadInterstitial2(string adUnitId)
        {
            MaxSdkiOS.LoadInterstitial(adUnitId);
        }
        /// <summary>
        /// Hands back MaxSdkiOS.IsAppOpenAdReady's answer for adUnitId unchanged; no value is
        /// cached here, so each call reflects what MaxSdkiOS reports at that moment.
        /// </summary>
        public static bool IsAppOpenAdReady7(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        /// <summary>
        /// Does not call CreateBanner or LoadBanner itself, so any setup MaxSdkiOS needs before
        /// showing must come from the caller.
        /// </summary>
        public static void ShowBanner6(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// No IsInterstitialReady check runs before the show, so a caller that wants that guard
        /// must make the check itself.
        /// </summary>
        public static void ShowInterstitial13(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Calls MaxSdkiOS.ShowRewardedAd directly; no IsRewardedAdReady check comes first in this
        /// bridge.
        /// </summary>
        public static void ShowRewardedAd7(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        /// <summary>
        /// Body matches StopBannerAutoRefresh14 and the unsuffixed StopBannerAutoRefresh; editing
        /// one of them leaves the others as they are, so changes must be repeated across the group
        /// to keep them alike.
        /// </summary>
        public static void StopBannerAutoRefresh19(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// This void call reports nothing back, so pair it with an IsAppOpenAdReady variant to see
        /// the state MaxSdkiOS holds afterwards.
        /// </summary>
        public static void LoadAppOpenAd2(string adUnitId)
        {
            MaxSdkiOS.LoadAppOpenAd(adUnitId);
        }
        /// <summary>
        /// Same body as LoadAppOpenAd and LoadAppOpenAd2; calling two of them for one id sends two
        /// separate LoadAppOpenAd calls to MaxSdkiOS.
        /// </summary>
        public static void LoadAppOpenAd3(string adUnitId)
        {
            MaxSdkiOS.LoadAppOpenAd(adUnitId);
        }
        /// <summary>
        /// Both arguments go through untouched: CreateBanner13(id, pos) ends as
        /// MaxSdkiOS.CreateBanner(id, pos), with no default or validation applied to the position.
        /// </summary>
        public static void CreateBanner13(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        /// <summary>
        /// One of many ShowInterstitial variants with identical bodies; any of them reaches the
        /// same MaxSdkiOS.ShowInterstitial call.
        /// </summary>
        public static void ShowInterstitial9(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Unsuffixed LoadBanner; LoadBanner2 through LoadBanner6 contain the same single
        /// forwarding call.
        /// </summary>
        public static void LoadBanner(string adUnitId)
        {
            MaxSdkiOS.LoadBanner(adUnitId);
        }
        /// <summary>
        /// Forwards to MaxSdkiOS.LoadRewardedAd and gives no result; readiness comes from the
        /// IsRewardedAdReady variants.
        /// </summary>
        public static void LoadRewardedAd4(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static void ShowBanner4(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// Identical to ShowBanner4 and the rest of the ShowBanner group.
        /// </summary>
        public static void ShowBanner5(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// Returns the bool from MaxSdkiOS.IsInterstitialReady as is; there is no try or fallback
        /// value, so any exception raised there reaches the caller.
        /// </summary>
        public static bool IsInterstitialReady3(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static void StopBannerAutoRefresh6(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static void ShowBanner9(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// Position and id pass unchanged, as in every other CreateBanner variant.
        /// </summary>
        public static void CreateBanner15(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        /// <summary>
        /// Whether an IsAppOpenAdReady check comes before this show is left to the caller; the
        /// bridge adds none.
        /// </summary>
        public static void ShowAppOpenAd8(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        /// <summary>
        /// Hands the flag to MaxSdkiOS.SetVerboseLogging; the bridge keeps no copy, so the current
        /// setting cannot be read back through this class.
        /// </summary>
        public static void SetVerboseLogging3(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        /// <summary>
        /// Counterpart of the StopBannerAutoRefresh variants; start and stop for one id may come
        /// from any variant, since all reach the same two MaxSdkiOS methods.
        /// </summary>
        public static void StartBannerAutoRefresh12(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        public static void StopBannerAutoRefresh5(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static void StopBannerAutoRefresh18(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Same single call as LoadInterstitial and LoadInterstitial2 through LoadInterstitial8.
        /// </summary>
        public static void LoadInterstitial5(string adUnitId)
        {
            MaxSdkiOS.LoadInterstitial(adUnitId);
        }
        public static void ShowAppOpenAd7(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        /// <summary>
        /// Calling with true and then false leaves whatever MaxSdkiOS holds after the last call;
        /// this class adds no ordering or state of its own.
        /// </summary>
        public static void SetVerboseLogging8(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        public static void ShowInterstitial12(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// No position is chosen here; the caller's MaxSdkBase.BannerPosition value reaches
        /// MaxSdkiOS unchanged.
        /// </summary>
        public static void CreateBanner8(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static bool IsInterstitialReady4(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        /// <summary>
        /// Forwards without a readiness check, like every ShowInterstitial variant.
        /// </summary>
        public static void ShowInterstitial16(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void StartBannerAutoRefresh11(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Unsuffixed member of the LoadAppOpenAd group; LoadAppOpenAd2 to LoadAppOpenAd5 behave
        /// the same.
        /// </summary>
        public static void LoadAppOpenAd(string adUnitId)
        {
            MaxSdkiOS.LoadAppOpenAd(adUnitId);
        }
        public static void ShowInterstitial22(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Same forwarding as CreateBanner and CreateBanner2 through CreateBanner21.
        /// </summary>
        public static void CreateBanner19(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void StopBannerAutoRefresh13(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Unsuffixed ShowBanner; the numbered ShowBanner variants run the same call, so any can be
        /// used for a given id.
        /// </summary>
        public static void ShowBanner(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// Unsuffixed entry of the interstitial load group; it waits on nothing and returns
        /// nothing.
        /// </summary>
        public static void LoadInterstitial(string adUnitId)
        {
            MaxSdkiOS.LoadInterstitial(adUnitId);
        }
        public static void SetVerboseLogging10(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        /// <summary>
        /// Identical to ShowBanner; no banner state is checked before forwarding.
        /// </summary>
        public static void ShowBanner10(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        public static void ShowAppOpenAd4(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        public static void SetVerboseLogging4(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        public static void ShowBanner8(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// Takes no arguments; the key given to SetSdkKey is not passed here, so any link between
        /// the two calls exists only inside MaxSdkiOS.
        /// </summary>
        public static void InitializeSdk4()
        {
            MaxSdkiOS.InitializeSdk();
        }
        public static void LoadRewardedAd6(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        /// <summary>
        /// Creates through MaxSdkiOS without recording the id, so this class cannot list or clean
        /// up the banners it created.
        /// </summary>
        public static void CreateBanner6(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void LoadRewardedAd9(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        /// <summary>
        /// Same single forward as ShowAppOpenAd and its other numbered variants.
        /// </summary>
        public static void ShowAppOpenAd12(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        public static void StopBannerAutoRefresh11(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static void ShowRewardedAd6(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        public static void StopBannerAutoRefresh7(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// No caching here: two calls in a row each query MaxSdkiOS and may return different values
        /// if its state changes between them.
        /// </summary>
        public static bool IsInterstitialReady6(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static void LoadAppOpenAd4(string adUnitId)
        {
            MaxSdkiOS.LoadAppOpenAd(adUnitId);
        }
        public static void ShowAppOpenAd13(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        /// <summary>
        /// The id and position are forwarded exactly as received.
        /// </summary>
        public static void CreateBanner4(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void ShowAppOpenAd5(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        /// <summary>
        /// No check that a banner exists for the id; the call goes to MaxSdkiOS either way.
        /// </summary>
        public static void StartBannerAutoRefresh4(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        public static void StartBannerAutoRefresh7(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        public static void LoadRewardedAd8(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static void CreateBanner17(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        /// <summary>
        /// Same as InitializeSdk, InitializeSdk3, InitializeSdk4 and InitializeSdk5; calling
        /// several forwards one MaxSdkiOS.InitializeSdk per call, with no guard here against
        /// repeats.
        /// </summary>
        public static void InitializeSdk2()
        {
            MaxSdkiOS.InitializeSdk();
        }
        public static void LoadRewardedAd11(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static void StopBannerAutoRefresh15(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Loads through MaxSdkiOS; this class keeps no record of which rewarded ids were
        /// requested.
        /// </summary>
        public static void LoadRewardedAd7(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static void StartBannerAutoRefresh10(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        public static void ShowAppOpenAd9(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        /// <summary>
        /// Same body as the unsuffixed LoadBanner.
        /// </summary>
        public static void LoadBanner6(string adUnitId)
        {
            MaxSdkiOS.LoadBanner(adUnitId);
        }
        public static void ShowBanner2(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        public static void SetVerboseLogging7(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        /// <summary>
        /// Forwards the MaxSdkBase.BannerPosition value without mapping it to anything else.
        /// </summary>
        public static void CreateBanner9(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        /// <summary>
        /// Since the class tracks no banners, nothing here stops auto refresh or hides the banner
        /// before MaxSdkiOS.DestroyBanner is called.
        /// </summary>
        public static void DestroyBanner4(string adUnitId)
        {
            MaxSdkiOS.DestroyBanner(adUnitId);
        }
        public static void ShowInterstitial(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void StartBannerAutoRefresh(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        public static void SetVerboseLogging11(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        /// <summary>
        /// One of the identical InitializeSdk variants; each call reaches MaxSdkiOS afresh.
        /// </summary>
        public static void InitializeSdk3()
        {
            MaxSdkiOS.InitializeSdk();
        }
        public static void ShowAppOpenAd6(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        public static void StartBannerAutoRefresh8(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Same body as StopBannerAutoRefresh and its numbered variants.
        /// </summary>
        public static void StopBannerAutoRefresh2(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static void CreateBanner16(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void ShowInterstitial10(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Hiding and destroying are separate forwards here; choosing HideBanner over a
        /// DestroyBanner variant is the caller's decision, and neither calls the other.
        /// </summary>
        public static void HideBanner2(string adUnitId)
        {
            MaxSdkiOS.HideBanner(adUnitId);
        }
        public static void CreateBanner(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        /// <summary>
        /// Returns MaxSdkiOS.IsRewardedAdReady's result; the value is not stored, so nothing here
        /// ties it to a later ShowRewardedAd call.
        /// </summary>
        public static bool IsRewardedAdReady4(string adUnitId)
        {
            return MaxSdkiOS.IsRewardedAdReady(adUnitId);
        }
        public static void LoadRewardedAd5(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static void ShowRewardedAd8(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        public static void StopBannerAutoRefresh4(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Same single forward as every other ShowInterstitial variant.
        /// </summary>
        public static void ShowInterstitial15(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void LoadInterstitial6(string adUnitId)
        {
            MaxSdkiOS.LoadInterstitial(adUnitId);
        }
        public static void StartBannerAutoRefresh13(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Returns the MaxSdkiOS answer with no caching or default.
        /// </summary>
        public static bool IsInterstitialReady12(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        /// <summary>
        /// Unsuffixed member of the HideBanner group; HideBanner2 and HideBanner3 run the same
        /// call.
        /// </summary>
        public static void HideBanner(string adUnitId)
        {
            MaxSdkiOS.HideBanner(adUnitId);
        }
        public static void CreateBanner10(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void ShowBanner13(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        public static void ShowInterstitial18(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Passes id and position through unchanged.
        /// </summary>
        public static void CreateBanner2(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void ShowRewardedAd5(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        /// <summary>
        /// Asks MaxSdkiOS directly on each call; no result is kept between calls.
        /// </summary>
        public static bool IsAppOpenAdReady3(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        /// <summary>
        /// Same body as LoadBanner; no create step runs first.
        /// </summary>
        public static void LoadBanner5(string adUnitId)
        {
            MaxSdkiOS.LoadBanner(adUnitId);
        }
        public static void ShowAppOpenAd2(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        public static void CreateBanner11(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        /// <summary>
        /// Identical to the other CreateBanner variants.
        /// </summary>
        public static void CreateBanner18(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void SetVerboseLogging9(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        /// <summary>
        /// Same single forward as DestroyBanner.
        /// </summary>
        public static void DestroyBanner3(string adUnitId)
        {
            MaxSdkiOS.DestroyBanner(adUnitId);
        }
        public static void LoadInterstitial7(string adUnitId)
        {
            MaxSdkiOS.LoadInterstitial(adUnitId);
        }
        public static bool IsInterstitialReady5(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        /// <summary>
        /// Forwards with no check on the id.
        /// </summary>
        public static void LoadRewardedAd3(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static void ShowInterstitial3(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static bool IsAppOpenAdReady6(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        public static void ShowBanner3(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// Same as SetVerboseLogging; the last call made through any variant is the one MaxSdkiOS
        /// sees last.
        /// </summary>
        public static void SetVerboseLogging6(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        /// <summary>
        /// The only method taking a key; sdkKey reaches MaxSdkiOS.SetSdkKey without trimming or an
        /// empty check, and nothing is stored in this class.
        /// </summary>
        public static void SetSdkKey(string sdkKey)
        {
            MaxSdkiOS.SetSdkKey(sdkKey);
        }
        public static void ShowInterstitial14(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Another variant with the same body as IsInterstitialReady.
        /// </summary>
        public static bool IsInterstitialReady8(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static void StopBannerAutoRefresh(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Returns the MaxSdkiOS bool as is.
        /// </summary>
        public static bool IsAppOpenAdReady9(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        /// <summary>
        /// Identical to HideBanner.
        /// </summary>
        public static void HideBanner3(string adUnitId)
        {
            MaxSdkiOS.HideBanner(adUnitId);
        }
        public static void LoadBanner4(string adUnitId)
        {
            MaxSdkiOS.LoadBanner(adUnitId);
        }
        /// <summary>
        /// Same single forward as LoadAppOpenAd.
        /// </summary>
        public static void LoadAppOpenAd5(string adUnitId)
        {
            MaxSdkiOS.LoadAppOpenAd(adUnitId);
        }
        /// <summary>
        /// Unsuffixed ShowRewardedAd; ShowRewardedAd2 through ShowRewardedAd10 share its body.
        /// </summary>
        public static void ShowRewardedAd(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        /// <summary>
        /// Unsuffixed ShowAppOpenAd; the numbered variants behave the same.
        /// </summary>
        public static void ShowAppOpenAd(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        public static bool IsInterstitialReady(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        /// <summary>
        /// Unsuffixed IsRewardedAdReady; IsRewardedAdReady2 through IsRewardedAdReady5 return the
        /// same MaxSdkiOS result.
        /// </summary>
        public static bool IsRewardedAdReady(string adUnitId)
        {
            return MaxSdkiOS.IsRewardedAdReady(adUnitId);
        }
        public static void LoadRewardedAd(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static bool IsInterstitialReady2(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        /// <summary>
        /// Same forward as ShowRewardedAd.
        /// </summary>
        public static void ShowRewardedAd2(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        public static void ShowInterstitial2(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Unsuffixed entry of the logging group; the flag passes through unchanged.
        /// </summary>
        public static void SetVerboseLogging(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        public static bool IsRewardedAdReady2(string adUnitId)
        {
            return MaxSdkiOS.IsRewardedAdReady(adUnitId);
        }
        public static void LoadRewardedAd2(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static bool IsAppOpenAdReady(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        /// <summary>
        /// Unsuffixed InitializeSdk; the bridge adds no first-call guard or state.
        /// </summary>
        public static void InitializeSdk()
        {
            MaxSdkiOS.InitializeSdk();
        }
        public static void StopBannerAutoRefresh3(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static void ShowAppOpenAd3(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        public static void StartBannerAutoRefresh2(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// id and position are forwarded unchanged.
        /// </summary>
        public static void CreateBanner3(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void LoadBanner2(string adUnitId)
        {
            MaxSdkiOS.LoadBanner(adUnitId);
        }
        public static bool IsAppOpenAdReady2(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        /// <summary>
        /// Same body as StartBannerAutoRefresh.
        /// </summary>
        public static void StartBannerAutoRefresh3(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        public static void SetVerboseLogging2(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        public static void CreateBanner5(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        /// <summary>
        /// Identical to LoadBanner.
        /// </summary>
        public static void LoadBanner3(string adUnitId)
        {
            MaxSdkiOS.LoadBanner(adUnitId);
        }
        public static void ShowInterstitial4(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void ShowInterstitial5(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void ShowInterstitial6(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static bool IsAppOpenAdReady4(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        /// <summary>
        /// Result is the MaxSdkiOS answer without change.
        /// </summary>
        public static bool IsRewardedAdReady3(string adUnitId)
        {
            return MaxSdkiOS.IsRewardedAdReady(adUnitId);
        }
        /// <summary>
        /// Unsuffixed DestroyBanner; DestroyBanner2 through DestroyBanner4 share this body.
        /// </summary>
        public static void DestroyBanner(string adUnitId)
        {
            MaxSdkiOS.DestroyBanner(adUnitId);
        }
        public static void CreateBanner7(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void ShowInterstitial7(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void ShowInterstitial8(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Same as IsAppOpenAdReady.
        /// </summary>
        public static bool IsAppOpenAdReady5(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        public static bool IsInterstitialReady7(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static void StartBannerAutoRefresh5(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Forwards without a readiness check.
        /// </summary>
        public static void ShowInterstitial11(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void StartBannerAutoRefresh6(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        public static void LoadInterstitial3(string adUnitId)
        {
            MaxSdkiOS.LoadInterstitial(adUnitId);
        }
        /// <summary>
        /// Same flag forwarding as SetVerboseLogging.
        /// </summary>
        public static void SetVerboseLogging5(bool enabled)
        {
            MaxSdkiOS.SetVerboseLogging(enabled);
        }
        public static void ShowBanner7(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        public static bool IsInterstitialReady9(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static bool IsInterstitialReady10(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        /// <summary>
        /// Identical to the other stop variants.
        /// </summary>
        public static void StopBannerAutoRefresh8(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static void ShowRewardedAd3(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        public static bool IsInterstitialReady11(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static void StopBannerAutoRefresh9(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Same body as LoadInterstitial.
        /// </summary>
        public static void LoadInterstitial4(string adUnitId)
        {
            MaxSdkiOS.LoadInterstitial(adUnitId);
        }
        public static bool IsAppOpenAdReady8(string adUnitId)
        {
            return MaxSdkiOS.IsAppOpenAdReady(adUnitId);
        }
        public static void ShowRewardedAd4(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        public static void StopBannerAutoRefresh10(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Same body as StopBannerAutoRefresh.
        /// </summary>
        public static void StopBannerAutoRefresh12(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static void DestroyBanner2(string adUnitId)
        {
            MaxSdkiOS.DestroyBanner(adUnitId);
        }
        public static void StartBannerAutoRefresh9(string adUnitId)
        {
            MaxSdkiOS.StartBannerAutoRefresh(adUnitId);
        }
        /// <summary>
        /// Passes both arguments through.
        /// </summary>
        public static void CreateBanner12(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void ShowAppOpenAd10(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        public static void ShowAppOpenAd11(string adUnitId)
        {
            MaxSdkiOS.ShowAppOpenAd(adUnitId);
        }
        public static void CreateBanner14(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        /// <summary>
        /// Same as InitializeSdk; no repeat guard here.
        /// </summary>
        public static void InitializeSdk5()
        {
            MaxSdkiOS.InitializeSdk();
        }
        public static void ShowBanner11(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// Identical to LoadRewardedAd.
        /// </summary>
        public static void LoadRewardedAd10(string adUnitId)
        {
            MaxSdkiOS.LoadRewardedAd(adUnitId);
        }
        public static void StopBannerAutoRefresh16(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static bool IsInterstitialReady13(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static void ShowBanner12(string adUnitId)
        {
            MaxSdkiOS.ShowBanner(adUnitId);
        }
        /// <summary>
        /// Same single forward as the other stop variants.
        /// </summary>
        public static void StopBannerAutoRefresh17(string adUnitId)
        {
            MaxSdkiOS.StopBannerAutoRefresh(adUnitId);
        }
        public static void ShowInterstitial17(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void ShowRewardedAd9(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        /// <summary>
        /// Returns MaxSdkiOS.IsRewardedAdReady's bool unchanged.
        /// </summary>
        public static bool IsRewardedAdReady5(string adUnitId)
        {
            return MaxSdkiOS.IsRewardedAdReady(adUnitId);
        }
        public static bool IsInterstitialReady14(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static void ShowInterstitial19(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        public static void ShowInterstitial20(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Same forward as CreateBanner.
        /// </summary>
        public static void CreateBanner20(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static bool IsInterstitialReady15(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
        public static void LoadInterstitial8(string adUnitId)
        {
            MaxSdkiOS.LoadInterstitial(adUnitId);
        }
        /// <summary>
        /// Identical to CreateBanner.
        /// </summary>
        public static void CreateBanner21(string adUnitId, MaxSdkBase.BannerPosition bannerPosition)
        {
            MaxSdkiOS.CreateBanner(adUnitId, bannerPosition);
        }
        public static void ShowInterstitial21(string adUnitId)
        {
            MaxSdkiOS.ShowInterstitial(adUnitId);
        }
        /// <summary>
        /// Same body as ShowRewardedAd.
        /// </summary>
        public static void ShowRewardedAd10(string adUnitId)
        {
            MaxSdkiOS.ShowRewardedAd(adUnitId);
        }
        /// <summary>
        /// Last IsInterstitialReady variant, returning the MaxSdkiOS answer as is.
        /// </summary>
        public static bool IsInterstitialReady16(string adUnitId)
        {
            return MaxSdkiOS.IsInterstitialReady(adUnitId);
        }
    }
}
