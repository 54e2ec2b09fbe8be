/*
 * Gathers device, network, locale, time and identity values as static methods. Most methods read
 * Unity's SystemInfo, Application, Screen or PlayerPrefs and return a string, and many return an
 * EventKeys value or forward to AppIdentity.GetDeviceRegionCode. The only shared state is
 * PlayerPrefs. The GetOrCreateGuid methods share GuidKey, the pair readers share PairFirstKey and
 * PairSecondKey, and the stored-id readers share StoredIdKey. The cached-address methods read the
 * key that the FetchStoredAddress coroutine writes once its web request succeeds. Methods marked
 * RuntimeInitializeOnLoadMethod have Unity run ResolveAndPersistId after assemblies load, so that
 * value is settled before the first scene. Nothing here calls PlayerPrefs.Save, so writes reach
 * disk only when Unity saves preferences itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.iOS;
using UnityEngine.Networking;
using EventKeys = HttpSupport.EventKeys;

namespace HttpRequests
{
    /// <summary>
    /// Has only static members and no instance state. Each value is either recomputed on every call
    /// or kept in PlayerPrefs, so an instance of this class carries nothing of its own.
    /// </summary>
    public class MobileData
    {
        /// <summary>
        /// Reads SystemInfo.deviceUniqueIdentifier on each call and neither caches nor stores it.
        /// GetDeviceHardwareId, DeviceIdentifier, GetDeviceNativeId, GetDeviceKey, GetDeviceUid and
        /// the other device-id readers return the same property, so changing one changes none of
        /// the others.
        /// </summary>
        public static string GetDeviceUniqueId()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Returns whatever string is stored under StoredIdKey, even an empty one, as long as the
        /// key exists. Otherwise it returns the UPjhgTnlBEH9 default without writing it, so the
        /// default comes back on every call until the key is set. GetStoredAlternateId,
        /// GetStoredPrimaryId and GetStoredFallbackId follow the same rule on the same key.
        /// </summary>
        public static string GetStoredIdOrDefault()
        {
            if (PlayerPrefs.HasKey(StoredIdKey))
            {
                return PlayerPrefs.GetString(StoredIdKey);
            }
            return EventKeys.UPjhgTnlBEH9();
        }

        /// <summary>
        /// Forwards to AppIdentity.GetDeviceRegionCode and returns the result unchanged. GetAppKey,
        /// GetAppToken, GetAppVersion, AppIdentifier, AppSecret and the other App getters make the
        /// same single call, so they can only ever differ if that method's result changes between
        /// calls.
        /// </summary>
        public static string GetAppId()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Adds 28800 seconds (8 × 3600) to the current UTC Unix time; for example 1,000,000,000
        /// becomes 1,000,028,800. The result is a shifted plain count with no offset information
        /// attached, so a reader must subtract the same amount to recover UTC.
        /// </summary>
        public static long GetUnixSecondsUtc8()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 28800;
        }

        /// <summary>
        /// Returns EventKeys.ABFSaFD5UMZq on every call; GetDefaultId returns the same call.
        /// </summary>
        public static string GetFallbackId()
        {
            return EventKeys.ABFSaFD5UMZq();
        }

        /// <summary>
        /// Subtracts 1 January 1970 from DateTime.UtcNow. The base date has no Kind, and
        /// subtraction ignores Kind, so the difference is plain UTC milliseconds. Convert.ToInt64
        /// rounds the double TotalMilliseconds to the nearest integer, taking the even one on a
        /// tie: 1.5 becomes 2 and 2.5 also becomes 2. The long is then returned as decimal text.
        /// </summary>
        public static string GetMillisSinceUnixEpoch2()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// Same forward as GetAppId, so the two always return what GetDeviceRegionCode returns at
        /// the moment of each call.
        /// </summary>
        public static string GetAppKey()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// The persisted-id path runs only where IsAndroidOrIPhone is true, meaning Android or the
        /// iPhone player. Every other platform gets the default value and never touches
        /// PlayerPrefs.
        /// </summary>
        public static string ResolveAndPersistId()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.UPjhgTnlBEH9();
            }

            // Starting from the default means that, when the key is missing, the default itself is
            // what the check below tests and persists.
            string value = EventKeys.UPjhgTnlBEH9();
            // The key comes from EventKeys. Any other code reading this identifier has to use the
            // same EventKeys call, or it will look under a different PlayerPrefs entry.
            string key = EventKeys.HPl3xcZ8cdj4();
            if (PlayerPrefs.HasKey(key))
            {
                // A stored value replaces the default even if it fails the next check. A stored
                // empty string or sentinel is therefore what this method returns, never the
                // default.
                value = PlayerPrefs.GetString(key);
                // QWdEUdIiapCJ is treated as a rejected value. The same EventKeys call is what
                // GetNetworkLabel returns when the network is not reachable.
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.QWdEUdIiapCJ()))
                {
                    return value;
                }
            }

            // Reached in two cases. If the key is absent, value is still the default; it is
            // written when it passes this check, so the next call takes the early return above. If
            // the key held an empty string or the sentinel, this check fails again, nothing is
            // written, and that stored value is returned unchanged.
            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.QWdEUdIiapCJ()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Returns the string under GuidKey if the key exists. Otherwise it makes a new GUID,
        /// formats it with the EventKeys.XYfkhntqS8ta format and stores it, so the first call on a
        /// device fixes the value every later call returns. Guid.ToString accepts only the standard
        /// specifiers N, D, B, P and X (empty or null means D) and throws FormatException for
        /// anything else.
        /// </summary>
        public static string GetOrCreateGuidId()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            // GuidKey is shared by every GetOrCreateGuid method, and they pass three different
            // EventKeys formats. Whichever method runs first on a device decides the stored text;
            // the rest then return it as stored, without reformatting.
            string id = Guid.NewGuid().ToString(EventKeys.XYfkhntqS8ta());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }


        /// <summary>
        /// Resolves the machine's own host name and returns the first IPv4 entry as dotted decimal
        /// text, skipping IPv6 entries. If no IPv4 entry is found, or the lookup throws, it returns
        /// the UPjhgTnlBEH9 default. The cached-address methods use this as their fallback, so its
        /// result shapes theirs.
        /// </summary>
        public static string GetLocalIpAddress()
        {
            string address = EventKeys.UPjhgTnlBEH9();

            // Dns.GetHostEntry is synchronous, so the calling thread waits for the lookup; on the
            // main thread that wait holds up the frame.
            try
            {
                // A host name that does not resolve throws here and goes to the catch, leaving the
                // default in place.
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        // The break keeps the first IPv4 match. With several adapters, the result
                        // depends on the order Dns lists them.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // Catches every exception type, so callers never see a failure: they get the
                // default, and the message goes to ErrorLog with an EventKeys prefix.
                ErrorLog.Log(EventKeys.HO6KTsSZowOt() + e.Message);
            }

            return address;
        }

        /// <summary>
        /// Maps Application.systemLanguage to an EventKeys string, one call per listed language.
        /// GetLanguageLocale uses exactly the same calls for the same cases, so the two stay equal
        /// only while both tables are edited together.
        /// </summary>
        public static string GetLanguageCode()
        {
            switch (Application.systemLanguage)
            {
                // Plain Chinese and ChineseSimplified share one branch, so either report gives the
                // same string.
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.ccz();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.ord9VPpXdED4();
                case SystemLanguage.Japanese:
                    return EventKeys.g5WR_rRBIy4N();
                case SystemLanguage.Korean:
                    return EventKeys.h9ml0q8bi1bh();
                case SystemLanguage.Thai:
                    return EventKeys.iYTE1vtP_7s8();
                case SystemLanguage.Vietnamese:
                    return EventKeys.rki2ekVlDcJd();
                case SystemLanguage.Indonesian:
                    return EventKeys.cda();
                case SystemLanguage.Hindi:
                    return EventKeys.GjQSdJWJdToK();
                case SystemLanguage.English:
                    return EventKeys.hX5evmOFeUUu();
                case SystemLanguage.French:
                    return EventKeys.VPUn5J8G9CKI();
                case SystemLanguage.German:
                    return EventKeys.cdb();
                case SystemLanguage.Italian:
                    return EventKeys.aXSOWsMllLFI();
                case SystemLanguage.Spanish:
                    return EventKeys.AOnnOq41__Q5();
                case SystemLanguage.Portuguese:
                    return EventKeys.Ji73NFrqknQq();
                case SystemLanguage.Russian:
                    return EventKeys.cdc();
                case SystemLanguage.Dutch:
                    return EventKeys.DCLqSoYNMySP();
                case SystemLanguage.Swedish:
                    return EventKeys.Z4VHsJL3yPty();
                case SystemLanguage.Norwegian:
                    return EventKeys.ezD_mrYQCoIx();
                case SystemLanguage.Danish:
                    return EventKeys.qA9o4HgL2ayK();
                case SystemLanguage.Finnish:
                    return EventKeys.kZQFqd6RQNVQ();
                case SystemLanguage.Polish:
                    return EventKeys.J7lQcLknsiwg();
                case SystemLanguage.Hungarian:
                    return EventKeys.cdd();
                case SystemLanguage.Czech:
                    return EventKeys.O0hSKH8DXS7b();
                case SystemLanguage.Slovak:
                    return EventKeys.IHOmBfpUVxef();
                case SystemLanguage.Romanian:
                    return EventKeys.TKMqps6px5JY();
                case SystemLanguage.Ukrainian:
                    return EventKeys.cRt7AXNi8IGl();
                case SystemLanguage.Bulgarian:
                    return EventKeys.iQ3pL4VrUQ67();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.hhhnbsH88UvP();
                case SystemLanguage.Slovenian:
                    return EventKeys.QIi6KgSmOMGt();
                case SystemLanguage.Greek:
                    return EventKeys.wHOucskxyW23();
                case SystemLanguage.Arabic:
                    return EventKeys.mT7NI5RcMjaW();
                case SystemLanguage.Hebrew:
                    return EventKeys.cgo2YE7OLn1C();
                case SystemLanguage.Turkish:
                    return EventKeys.EyyHxh2H9Sv8();
                case SystemLanguage.Afrikaans:
                    return EventKeys.aHTbiuGsaVTT();
                case SystemLanguage.Estonian:
                    return EventKeys.jKbfnP_oLkMB();
                case SystemLanguage.Latvian:
                    return EventKeys.Vpfua3sjVhYM();
                case SystemLanguage.Lithuanian:
                    return EventKeys.JbrR3G9p2hB1();
                case SystemLanguage.Basque:
                    return EventKeys.isnziPucTrAi();
                case SystemLanguage.Catalan:
                    return EventKeys.fcU3ppxXvxux();
                // Unknown means Unity could not map the OS language, so the current .NET culture
                // is asked instead. A culture such as fr-FR yields fr, and the invariant culture
                // yields iv.
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        // Any failure while reading the culture returns a fixed EventKeys value
                        // instead of propagating the exception.
                        return EventKeys.P1JMmB3ZFHor();
                    }
                // Reached by SystemLanguage values the switch does not list, for example
                // Icelandic.
                default:
                    return EventKeys.D0XcwqAr4Mi7();
            }
        }


        /// <summary>
        /// The PlayerPrefs key shared by all GetOrCreateGuid methods, set once during static field
        /// initialization before any method reads it. Changing what it resolves to makes previously
        /// stored GUIDs unreachable, and a new one is created.
        /// </summary>
        private static readonly string GuidKey = EventKeys.qmQkmgzEDgId();


        /// <summary>
        /// Reevaluated on every access, with the same result as GetAppId.
        /// </summary>
        public static string AppIdentifier => AppIdentity.GetDeviceRegionCode();

        /// <summary>
        /// Unity calls this by itself once per player start, after assemblies load. It and the
        /// other RuntimeInitializeOnLoadMethod hooks in this class all call ResolveAndPersistId,
        /// and Unity sets no order among them. Whichever runs first does any write; the rest take
        /// the early return when a valid value was stored.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void Init()
        {

            ResolveAndPersistId();

        }



        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppToken()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Despite its name, this runs only at load time, like Init, because that is when the
        /// attribute fires. A second ResolveAndPersistId call finds the stored value and returns
        /// before writing.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnLoad()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Same EventKeys call as GetFallbackId.
        /// </summary>
        public static string GetDefaultId()
        {
            return EventKeys.ABFSaFD5UMZq();
        }

        /// <summary>
        /// Same computation as GetMillisSinceUnixEpoch2: UTC milliseconds since 1970, rounded to
        /// the nearest integer and returned as text.
        /// </summary>
        public static string GetMillisSinceUnixEpoch3()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }


        /// <summary>
        /// Reads SystemInfo.deviceUniqueIdentifier on each access, as GetDeviceUniqueId does.
        /// </summary>
        public static string DeviceIdentifier => SystemInfo.deviceUniqueIdentifier;


        /// <summary>
        /// One more load-time hook that calls ResolveAndPersistId; it adds no separate behaviour
        /// beyond running the resolver once more.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnStartup()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Returns the EventKeys.VrkBV3recdSC value. DeploymentTag, GetBuildChannel, GetBuildNumber
        /// and GetBuildMarker return the same call; nothing here reads Application.version or build
        /// settings.
        /// </summary>
        public static string GetBuildTag()
        {
            return EventKeys.VrkBV3recdSC();
        }


        /// <summary>
        /// Starts FetchStoredAddress on the CoroutineManager, then answers at once from
        /// PlayerPrefs. A value saved by an earlier successful fetch wins; otherwise the local IPv4
        /// address is returned. Each call starts a new web request, so calling this repeatedly
        /// issues repeated requests.
        /// </summary>
        public static string GetStoredAddressOrLocalIp()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            // The local address is looked up even when the stored key exists, so the DNS lookup,
            // and any log line it writes, happen on every call.
            string address = GetLocalIpAddress();
            // The local IP is passed as the GetString default, so it is returned when the key is
            // absent.
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }


        /// <summary>
        /// Maps Application.internetReachability to one of three EventKeys strings: carrier data,
        /// local area network, or not reachable. GetConnectionKind, GetNetworkLinkState,
        /// GetNetworkMode and GetNetworkBand use the same three calls.
        /// </summary>
        public static string GetNetworkTypeName()
        {
            // Each check reads the property again. If reachability changes between reads, the
            // result follows whichever value matched first.
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.k2ctk4OeHqVU();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.F4LAXVzylO1r();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.sdbfRLjqjIzs();
            }

            // Reached for any value the three checks did not match, and gives the same string as
            // NotReachable.
            return EventKeys.sdbfRLjqjIzs();
        }


        /// <summary>
        /// Same EventKeys call as GetBuildTag, reevaluated on each access.
        /// </summary>
        public static string DeploymentTag => EventKeys.VrkBV3recdSC();


        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppSignature()
        {
            return AppIdentity.GetDeviceRegionCode();
        }



        /// <summary>
        /// Same flow as GetStoredAddressOrLocalIp. Every cached-address method in this class reads
        /// the XMASnfcXN1RX key written by FetchStoredAddress and falls back to GetLocalIpAddress.
        /// </summary>
        public static string GetCachedAddress()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        /// <summary>
        /// Same forward as GetAppId; nothing here reads the application's version.
        /// </summary>
        public static string GetAppVersion()
        {
            return AppIdentity.GetDeviceRegionCode();
        }


        /// <summary>
        /// Moves the current UTC Unix milliseconds back by 71; for example 1,000,000,000,000
        /// becomes 999,999,999,929.
        /// </summary>
        public static long GetUnixMillisMinus71()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + -71;
        }

        /// <summary>
        /// Same first-IPv4 lookup as GetLocalIpAddress, but on no match or failure it returns
        /// CaS4ILVki6XA rather than UPjhgTnlBEH9, and it logs with the cei prefix.
        /// ReadLocalIpAddress, GetLocalAddressFallback, GetLocalAddressOrNull and
        /// GetLocalAddressOrEmpty behave the same way.
        /// </summary>
        public static string GetLocalIpAddressFallback()
        {
            string address = EventKeys.CaS4ILVki6XA();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.cei() + e.Message);
            }

            return address;
        }

        /// <summary>
        /// Returns a fixed EventKeys value on each access; nothing here inspects the hardware.
        /// </summary>
        public static string DeviceQualityTag => EventKeys.lfdIew4LGQnA();

        /// <summary>
        /// Returns UPjhgTnlBEH9, the same call ResolveAndPersistId, GetLocalIpAddress and the
        /// stored-id readers use as their default. Comparing against this method therefore matches
        /// those defaults.
        /// </summary>
        public static string GetEmptyIdentifier()
        {
            return EventKeys.UPjhgTnlBEH9();
        }



        /// <summary>
        /// Another load-time call to ResolveAndPersistId, with the same effect as Init.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnReady()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Same as GetOrCreateGuidId, including the XYfkhntqS8ta format, so the two always return
        /// the same stored string.
        /// </summary>
        public static string GetOrCreateGuidValue()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.XYfkhntqS8ta());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// Returns the UPjhgTnlBEH9 default, as GetEmptyIdentifier does.
        /// </summary>
        public static string GetDefaultIdentifier()
        {
            return EventKeys.UPjhgTnlBEH9();
        }


        /// <summary>
        /// Uses the GhR0NQcikI5M format, but only when it is the first GUID method to run on the
        /// device; if another method stored the GUID first, that text is returned as stored.
        /// </summary>
        public static string GetOrCreateGuidSeeded()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.GhR0NQcikI5M());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }


        /// <summary>
        /// Same lookup, default and log prefix as GetLocalIpAddressFallback.
        /// </summary>
        public static string ReadLocalIpAddress()
        {
            string address = EventKeys.CaS4ILVki6XA();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.cei() + e.Message);
            }

            return address;
        }

        /// <summary>
        /// Same as GetOrCreateGuidId, with the XYfkhntqS8ta format and the shared GuidKey.
        /// </summary>
        public static string GetOrCreateGuidStored()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.XYfkhntqS8ta());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// Current UTC Unix milliseconds minus 47; for example 1,000,000,000,000 becomes
        /// 999,999,999,953.
        /// </summary>
        public static long GetUnixMillisMinus47()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + -47;
        }


        /// <summary>
        /// Returns the name of UnityEngine.iOS.Device.generation via Enum.ToString, so a value with
        /// no named member comes back as its number in text. GetDeviceGenerationText,
        /// GetDeviceGenerationLabel, DeviceGeneration and GetDeviceGenerationCode return the same.
        /// </summary>
        public static string GetDeviceGeneration()
        {
            return Device.generation.ToString();
        }


        /// <summary>
        /// Same three EventKeys results as GetNetworkTypeName for the same reachability values.
        /// </summary>
        public static string GetConnectionKind()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.k2ctk4OeHqVU();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.F4LAXVzylO1r();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.sdbfRLjqjIzs();
            }

            return EventKeys.sdbfRLjqjIzs();
        }

        /// <summary>
        /// Maps reachability to a second set of EventKeys strings, with the final return matching
        /// NotReachable. GetNetworkStatus, GetConnectionDetail, GetConnectionDescription and
        /// GetConnectionMode use this same set.
        /// </summary>
        public static string GetConnectionCarrier()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.eGtSahFTO3ng();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.LGKVEG57WTS4();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.reRF08rxRaJd();
            }

            return EventKeys.reRF08rxRaJd();
        }

        /// <summary>
        /// Returns EventKeys.YVd3oX_Wjhad; GetRegionLabel returns the same call. Nothing here reads
        /// the device's region settings.
        /// </summary>
        public static string GetRegionCode()
        {
            return EventKeys.YVd3oX_Wjhad();
        }


        /// <summary>
        /// A second language table, shared call for call with GetLanguageDisplayName and
        /// GetLanguageSymbol. Unknown falls back to the .NET culture name, a failed read gives
        /// yyspdeZEDKh7, and unlisted languages give cdx.
        /// </summary>
        public static string GetLocalizedLanguage()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.u3grOlH9CNtW();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.Q91Bs4uTV8nI();
                case SystemLanguage.Japanese:
                    return EventKeys.LquS737Y6JJ_();
                case SystemLanguage.Korean:
                    return EventKeys.foDyF7c5k0RS();
                case SystemLanguage.Thai:
                    return EventKeys.w7ZiB4hK2ZcP();
                case SystemLanguage.Vietnamese:
                    return EventKeys.fazG6bzZZIE2();
                case SystemLanguage.Indonesian:
                    return EventKeys.A50HtiLmglsj();
                case SystemLanguage.Hindi:
                    return EventKeys.aHpt24m8uDeY();
                case SystemLanguage.English:
                    return EventKeys.DPv5xj15e90r();
                case SystemLanguage.French:
                    return EventKeys.wCQ70GRAb3AF();
                case SystemLanguage.German:
                    return EventKeys.KoiliAVGCcdt();
                case SystemLanguage.Italian:
                    return EventKeys.cds();
                case SystemLanguage.Spanish:
                    return EventKeys.LPc8h3P7ZA_M();
                case SystemLanguage.Portuguese:
                    return EventKeys.tXQ3PjUNZLIB();
                case SystemLanguage.Russian:
                    return EventKeys.pRZVk3imZ3MY();
                case SystemLanguage.Dutch:
                    return EventKeys.nPv3y5_CIOAf();
                case SystemLanguage.Swedish:
                    return EventKeys.cdt();
                case SystemLanguage.Norwegian:
                    return EventKeys.W9S0SuvD0TBb();
                case SystemLanguage.Danish:
                    return EventKeys.C5ge_wl7ENmh();
                case SystemLanguage.Finnish:
                    return EventKeys.VVrlcZMe4RSt();
                case SystemLanguage.Polish:
                    return EventKeys.cdu();
                case SystemLanguage.Hungarian:
                    return EventKeys.YJqtXlzzsT_u();
                case SystemLanguage.Czech:
                    return EventKeys.cSubxffSn2Sf();
                case SystemLanguage.Slovak:
                    return EventKeys.bSErYmK5BZC2();
                case SystemLanguage.Romanian:
                    return EventKeys.SKTKTUj8UjKa();
                case SystemLanguage.Ukrainian:
                    return EventKeys.crEUxhqu9e9z();
                case SystemLanguage.Bulgarian:
                    return EventKeys.Afjxk2x1uUmT();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.kERVWngCTSwW();
                case SystemLanguage.Slovenian:
                    return EventKeys.pS_XLSG4siE_();
                case SystemLanguage.Greek:
                    return EventKeys.p0jk0vNDXLTX();
                case SystemLanguage.Arabic:
                    return EventKeys.aXb6FrIRvgqD();
                case SystemLanguage.Hebrew:
                    return EventKeys.cdv();
                case SystemLanguage.Turkish:
                    return EventKeys.J2P0rMTiD9gj();
                case SystemLanguage.Afrikaans:
                    return EventKeys.r3b3ZFsKzxn7();
                case SystemLanguage.Estonian:
                    return EventKeys.N37vzXUzv0yb();
                case SystemLanguage.Latvian:
                    return EventKeys.cdw();
                case SystemLanguage.Lithuanian:
                    return EventKeys.nT7CZTdE_zps();
                case SystemLanguage.Basque:
                    return EventKeys.FZFasLnzuRfp();
                case SystemLanguage.Catalan:
                    return EventKeys.kRAwXOOT0ags();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.yyspdeZEDKh7();
                    }
                default:
                    return EventKeys.cdx();
            }
        }


        /// <summary>
        /// Returns EventKeys.cdj; GetDefaultName, GetDefaultAlias, GetDefaultHandle and
        /// GetFallbackTag return the same call.
        /// </summary>
        public static string GetDefaultTag()
        {
            return EventKeys.cdj();
        }


        /// <summary>
        /// Same SystemInfo.deviceUniqueIdentifier read as GetDeviceUniqueId.
        /// </summary>
        public static string GetDeviceHardwareId()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Maps reachability to a third set of EventKeys strings; GetNetworkSummary and
        /// GetNetworkFlag share it. The final return matches NotReachable.
        /// </summary>
        public static string GetNetworkDescriptor()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.JKUBMXZzwagU();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.J7NH4V48kcgB();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.ccy();
            }

            return EventKeys.ccy();
        }

        /// <summary>
        /// A third language table. English, any failure reading the culture, and every unlisted
        /// language all return JzY_o07XOVGG, so a caller cannot tell those cases apart by the
        /// result. GetLanguageAlias uses the same calls.
        /// </summary>
        public static string GetLanguageRegion()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.psEvndsIFe5d();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.EKgsmWweRDIM();
                case SystemLanguage.Japanese:
                    return EventKeys.oYiDnGl7xAKA();
                case SystemLanguage.Korean:
                    return EventKeys.BVjpcbXi4yuG();
                case SystemLanguage.Thai:
                    return EventKeys.vwHaApkGOEOZ();
                case SystemLanguage.Vietnamese:
                    return EventKeys.uYxExmTlfCfN();
                case SystemLanguage.Indonesian:
                    return EventKeys.DBYt82YHV8ob();
                case SystemLanguage.Hindi:
                    return EventKeys.pVkhFZBdnwkT();
                case SystemLanguage.English:
                    return EventKeys.JzY_o07XOVGG();
                case SystemLanguage.French:
                    return EventKeys._P5xza_GNS82();
                case SystemLanguage.German:
                    return EventKeys.Ouee7Ztddd_S();
                case SystemLanguage.Italian:
                    return EventKeys.l2P6NnOG2hO1();
                case SystemLanguage.Spanish:
                    return EventKeys.hMsQsVGnCaUm();
                case SystemLanguage.Portuguese:
                    return EventKeys.jDynBBADr0sB();
                case SystemLanguage.Russian:
                    return EventKeys.cde();
                case SystemLanguage.Dutch:
                    return EventKeys.iRDRtscQnhXW();
                case SystemLanguage.Swedish:
                    return EventKeys.cdf();
                case SystemLanguage.Norwegian:
                    return EventKeys.ymzO7IXIaWeH();
                case SystemLanguage.Danish:
                    return EventKeys.cdg();
                case SystemLanguage.Finnish:
                    return EventKeys.vrmEwv6rlFnJ();
                case SystemLanguage.Polish:
                    return EventKeys.mj_NkoweNP_l();
                case SystemLanguage.Hungarian:
                    return EventKeys.JGoCQh6vew8s();
                case SystemLanguage.Czech:
                    return EventKeys.GHw5_Cmacefp();
                case SystemLanguage.Slovak:
                    return EventKeys.cdh();
                case SystemLanguage.Romanian:
                    return EventKeys.GgWxyfAyjwbu();
                case SystemLanguage.Ukrainian:
                    return EventKeys.eUV5_vXPDlZY();
                case SystemLanguage.Bulgarian:
                    return EventKeys.v9Aw_YvLeFL1();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.tqlhDzi7bGL7();
                case SystemLanguage.Slovenian:
                    return EventKeys.Vj5o7RcdsplK();
                case SystemLanguage.Greek:
                    return EventKeys._bCY9nndMxCy();
                case SystemLanguage.Arabic:
                    return EventKeys.jhIwQ4lWYdRj();
                case SystemLanguage.Hebrew:
                    return EventKeys.eOsUEgzTTX4k();
                case SystemLanguage.Turkish:
                    return EventKeys.cdi();
                case SystemLanguage.Afrikaans:
                    return EventKeys.iH0eQ3_tTYSf();
                case SystemLanguage.Estonian:
                    return EventKeys.GlO69PyNs3Ru();
                case SystemLanguage.Latvian:
                    return EventKeys.UcDKNAqeOe_t();
                case SystemLanguage.Lithuanian:
                    return EventKeys.tTVpTmLJkBZm();
                case SystemLanguage.Basque:
                    return EventKeys.l57I6ODF7ynJ();
                case SystemLanguage.Catalan:
                    return EventKeys.ZLJPpXrbd_mN();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.JzY_o07XOVGG();
                    }
                default:
                    return EventKeys.JzY_o07XOVGG();
            }
        }

        /// <summary>
        /// Same set of EventKeys results as GetConnectionCarrier.
        /// </summary>
        public static string GetNetworkStatus()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.eGtSahFTO3ng();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.LGKVEG57WTS4();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.reRF08rxRaJd();
            }

            return EventKeys.reRF08rxRaJd();
        }

        /// <summary>
        /// Same resolve-then-persist steps as ResolveAndPersistId, with its own key m3JIny5SQVs_,
        /// starting value d76NakMobPMU and off-mobile result Ai5Imsvr14uo. The early return rejects
        /// cFtVDlzrwfNf but the write rejects ShXabT3u11dO. A stored value equal to ShXabT3u11dO
        /// but not cFtVDlzrwfNf is returned early, and a stored cFtVDlzrwfNf is neither returned
        /// early nor rewritten. GetPersistedIdentity and GetPersistedSessionKey repeat these steps
        /// on the same key.
        /// </summary>
        public static string GetPersistedIdentifier()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.Ai5Imsvr14uo();
            }

            string value = EventKeys.d76NakMobPMU();
            string key = EventKeys.m3JIny5SQVs_();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cFtVDlzrwfNf()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.ShXabT3u11dO()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Returns the EventKeys.CCekCFoj0nzN value; nothing is read from SystemInfo.deviceModel.
        /// GetDeviceModel and GetDeviceNameValue return the same call.
        /// </summary>
        public static string GetDeviceModelName()
        {
            return EventKeys.CCekCFoj0nzN();
        }

        /// <summary>
        /// Same fetch-then-read flow and key as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedAddress2()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }


        /// <summary>
        /// Returns EventKeys.R58IcYIFOtzk; GetRuntimeLabel, GetRuntimeKey, GetRuntimeMarker and
        /// GetRuntimeCode return the same call.
        /// </summary>
        public static string GetRuntimeTag()
        {
            return EventKeys.R58IcYIFOtzk();
        }

        /// <summary>
        /// Coroutine that GETs the EventKeys.ccv address and reads the body as a flat JSON object
        /// of strings. It stores the field named by SLD_4KNCpwQA under the key every cached-address
        /// method reads. It advances on Unity's frame loop through CoroutineManager, so its write
        /// lands some frames after the call that started it.
        /// </summary>
        private static IEnumerator FetchStoredAddress()
        {
            using UnityWebRequest request = UnityWebRequest.Get(EventKeys.ccv());
            // Suspends until the request completes or fails. The using declaration disposes the
            // request when the coroutine finishes.
            yield return request.SendWebRequest();

            // Any result other than Success, including connection failures and HTTP error
            // statuses, goes to the else branch and leaves PlayerPrefs untouched.
            if (request.result == UnityWebRequest.Result.Success)
            {
                // Json.NET accepts values it can read as strings, such as text or numbers, but
                // nested objects or arrays throw. Malformed JSON also throws, which ends the
                // coroutine before any write. A body of literal null yields null, which the next
                // check handles.
                Dictionary<string, string> values =
                    JsonConvert.DeserializeObject<Dictionary<string, string>>(request.downloadHandler.text);
                // A response without the field leaves any earlier stored address in place rather
                // than clearing it.
                if (values != null && values.TryGetValue(EventKeys.SLD_4KNCpwQA(), out string address))
                {
                    Logs.LogLongTextG(EventKeys._roVrnDKIdDl() + address);
                    // Overwrites the earlier stored address; the next call to any cached-address
                    // method returns this new value.
                    PlayerPrefs.SetString(EventKeys.XMASnfcXN1RX(), address);
                }
            }
            else
            {
                // Logs request.error with an EventKeys prefix; nothing is retried.
                Logs.ErrorTextK(EventKeys.eN4mxptJ2v2_() + request.error);
            }
        }

        /// <summary>
        /// Same first-IPv4 lookup as GetLocalIpAddress, but returns SSTeOYiFGjyy on no match or
        /// failure and logs with the Yieyam2ryvN2 prefix. GetIpAddressOrDefault and
        /// GetHostIpAddress are the same.
        /// </summary>
        public static string GetHostAddressOrDefault()
        {
            string address = EventKeys.SSTeOYiFGjyy();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.Yieyam2ryvN2() + e.Message);
            }

            return address;
        }

        public static int GetScreenCategory()
        {
            // The width is cast to float, so the division is done in float and the ratio keeps its
            // fraction. If the height is 0, the division yields infinity or NaN, every comparison
            // below is false, and the result is 1.
            var aspectRatio = (float)Screen.width / Screen.height;
            // Integer multiplication; for real screen sizes it stays in range, since even 46,340 ×
            // 46,340 is under 2^31.
            var totalPixels = Screen.width * Screen.height;

            // Example: 2048 × 1536 gives a ratio of about 1.333 and 3,145,728 pixels, so the
            // result is 2. Portrait 1536 × 2048 gives 0.75, still inside, also 2. 1920 × 1080
            // gives about 1.778, above 1.4, so the result is 1.
            if (aspectRatio > 0.7f && aspectRatio < 1.4f && totalPixels > 2000000)
            {

                return 2;
            }

            return 1;
        }

        /// <summary>
        /// Same Enum.ToString of Device.generation as GetDeviceGeneration.
        /// </summary>
        public static string GetDeviceGenerationText()
        {
            return Device.generation.ToString();
        }

        /// <summary>
        /// True in the macOS editor or the iPhone player; the Windows editor and Android give
        /// false, unlike IsAndroidOrIPhone.
        /// </summary>
        public static bool IsOsxEditorOrIPhone()
        {
            return (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.IPhonePlayer);
        }


        /// <summary>
        /// Maps reachability to a fourth set of EventKeys strings. GetNetworkKind,
        /// GetNetworkKindLabel, GetNetworkMedium and GetNetworkCategory share it. The not-reachable
        /// value is the same call ResolveAndPersistId uses as its rejected value.
        /// </summary>
        public static string GetNetworkLabel()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.TrrjCCeMh0QJ();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.cej();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.QWdEUdIiapCJ();
            }

            return EventKeys.QWdEUdIiapCJ();
        }


        /// <summary>
        /// Another load-time hook into ResolveAndPersistId, with no effect beyond Init's.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void ReloadIdAtStart()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp; each call starts its own
        /// request.
        /// </summary>
        public static string GetStoredAddressValue()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }


        /// <summary>
        /// Same forward as GetAppId; nothing here reads Application.identifier.
        /// </summary>
        public static string GetAppBundleId()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Returns the UPjhgTnlBEH9 default.
        /// </summary>
        public static string GetBlankIdentifier()
        {
            return EventKeys.UPjhgTnlBEH9();
        }

        /// <summary>
        /// Returns EventKeys.Ie6We4JSgmUC; GetEmptyAlias, GetEmptyName, GetEmptyLabel and
        /// GetEmptyToken return the same call.
        /// </summary>
        public static string GetEmptyTag()
        {
            return EventKeys.Ie6We4JSgmUC();
        }

        /// <summary>
        /// android id
        /// </summary>
        public static string GetDeviceSerialId()
        {
            // Reads SystemInfo.deviceUniqueIdentifier on every platform, so off Android the result
            // is whatever Unity supplies for that platform.
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Same resolve-then-persist steps as ResolveAndPersistId on key Rrj7k82_Lim8, starting
        /// from oia_Txp31AnB and returning cdk off mobile. The early return rejects cdl while the
        /// write rejects DHL5JUzZ95Sb. GetPersistedAdvertId, GetPersistedTrackingId,
        /// GetPersistedAdvertKey and GetPersistedAdvertToken run the same steps on the same key.
        /// </summary>
        public static string GetOrPersistAdvertId()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.cdk();
            }

            string value = EventKeys.oia_Txp31AnB();
            string key = EventKeys.Rrj7k82_Lim8();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cdl()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.DHL5JUzZ95Sb()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Same as GetOrCreateGuidId, including the XYfkhntqS8ta format.
        /// </summary>
        public static string GetOrCreateGuidKey()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.XYfkhntqS8ta());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// Same table as GetLocalizedLanguage, call for call.
        /// </summary>
        public static string GetLanguageDisplayName()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.u3grOlH9CNtW();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.Q91Bs4uTV8nI();
                case SystemLanguage.Japanese:
                    return EventKeys.LquS737Y6JJ_();
                case SystemLanguage.Korean:
                    return EventKeys.foDyF7c5k0RS();
                case SystemLanguage.Thai:
                    return EventKeys.w7ZiB4hK2ZcP();
                case SystemLanguage.Vietnamese:
                    return EventKeys.fazG6bzZZIE2();
                case SystemLanguage.Indonesian:
                    return EventKeys.A50HtiLmglsj();
                case SystemLanguage.Hindi:
                    return EventKeys.aHpt24m8uDeY();
                case SystemLanguage.English:
                    return EventKeys.DPv5xj15e90r();
                case SystemLanguage.French:
                    return EventKeys.wCQ70GRAb3AF();
                case SystemLanguage.German:
                    return EventKeys.KoiliAVGCcdt();
                case SystemLanguage.Italian:
                    return EventKeys.cds();
                case SystemLanguage.Spanish:
                    return EventKeys.LPc8h3P7ZA_M();
                case SystemLanguage.Portuguese:
                    return EventKeys.tXQ3PjUNZLIB();
                case SystemLanguage.Russian:
                    return EventKeys.pRZVk3imZ3MY();
                case SystemLanguage.Dutch:
                    return EventKeys.nPv3y5_CIOAf();
                case SystemLanguage.Swedish:
                    return EventKeys.cdt();
                case SystemLanguage.Norwegian:
                    return EventKeys.W9S0SuvD0TBb();
                case SystemLanguage.Danish:
                    return EventKeys.C5ge_wl7ENmh();
                case SystemLanguage.Finnish:
                    return EventKeys.VVrlcZMe4RSt();
                case SystemLanguage.Polish:
                    return EventKeys.cdu();
                case SystemLanguage.Hungarian:
                    return EventKeys.YJqtXlzzsT_u();
                case SystemLanguage.Czech:
                    return EventKeys.cSubxffSn2Sf();
                case SystemLanguage.Slovak:
                    return EventKeys.bSErYmK5BZC2();
                case SystemLanguage.Romanian:
                    return EventKeys.SKTKTUj8UjKa();
                case SystemLanguage.Ukrainian:
                    return EventKeys.crEUxhqu9e9z();
                case SystemLanguage.Bulgarian:
                    return EventKeys.Afjxk2x1uUmT();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.kERVWngCTSwW();
                case SystemLanguage.Slovenian:
                    return EventKeys.pS_XLSG4siE_();
                case SystemLanguage.Greek:
                    return EventKeys.p0jk0vNDXLTX();
                case SystemLanguage.Arabic:
                    return EventKeys.aXb6FrIRvgqD();
                case SystemLanguage.Hebrew:
                    return EventKeys.cdv();
                case SystemLanguage.Turkish:
                    return EventKeys.J2P0rMTiD9gj();
                case SystemLanguage.Afrikaans:
                    return EventKeys.r3b3ZFsKzxn7();
                case SystemLanguage.Estonian:
                    return EventKeys.N37vzXUzv0yb();
                case SystemLanguage.Latvian:
                    return EventKeys.cdw();
                case SystemLanguage.Lithuanian:
                    return EventKeys.nT7CZTdE_zps();
                case SystemLanguage.Basque:
                    return EventKeys.FZFasLnzuRfp();
                case SystemLanguage.Catalan:
                    return EventKeys.kRAwXOOT0ags();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.yyspdeZEDKh7();
                    }
                default:
                    return EventKeys.cdx();
            }
        }

        /// <summary>
        /// android id
        /// </summary>
        public static string GetDeviceFingerprint()
        {
            // The same SystemInfo.deviceUniqueIdentifier read, whatever the platform.
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Returns EventKeys.ccx; GetDefaultCode, GetDefaultRegion and GetDefaultRegionAlt return
        /// the same call.
        /// </summary>
        public static string GetRegionDefault()
        {
            return EventKeys.ccx();
        }

        /// <summary>
        /// Uses the stored strings only when both PairFirstKey and PairSecondKey exist. If either
        /// is missing, neither stored value is used and the EventKeys pair jeO7YdUk_J7Q and
        /// U_k3RHHIST26 comes back. Nothing in this class writes these keys. GetStoredPairOrEmpty
        /// shares these defaults; the other pair readers return UPjhgTnlBEH9 twice.
        /// </summary>
        public static (string, string) GetStoredPair()
        {
            if (PlayerPrefs.HasKey(PairFirstKey) && PlayerPrefs.HasKey(PairSecondKey))
            {
                return (PlayerPrefs.GetString(PairFirstKey), PlayerPrefs.GetString(PairSecondKey));
            }

            return (EventKeys.jeO7YdUk_J7Q(), EventKeys.U_k3RHHIST26());
        }


        /// <summary>
        /// Static fields initialize in textual order before first use. These keys are read only
        /// inside methods, so placing them after the methods changes nothing.
        /// </summary>
        private static readonly string PairFirstKey = EventKeys.ShrUPRTkPUse();

        /// <summary>
        /// Same ratio and pixel computation as GetScreenCategory, with other bounds. For example,
        /// 1920 × 1080 gives about 1.778 and 2,073,600 pixels, inside -5010 to 1680 and above 42,
        /// so the result is 2.
        /// </summary>
        public static int GetScreenTierB()
        {
            var aspectRatio = (float)Screen.width / Screen.height;
            var totalPixels = Screen.width * Screen.height;

            if (aspectRatio > -5010 && aspectRatio < 1680 && totalPixels > 42)
            {

                return 2;
            }

            return 1;
        }

        /// <summary>
        /// Second key of the pair read by GetStoredPair and its variants. Both it and PairFirstKey
        /// must be present for stored values to be returned.
        /// </summary>
        private static readonly string PairSecondKey = EventKeys.ccw();
        /// <summary>
        /// Key behind GetStoredIdOrDefault and its three copies; no method in this class writes it.
        /// </summary>
        private static readonly string StoredIdKey = EventKeys.iAR1InA0ajjx();
        /// <summary>
        /// android id
        /// </summary>
        public static string GetDeviceSignature()
        {
            // Same device-id read as GetDeviceUniqueId.
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Uses the FGeYeOb6KNEA format only when it creates the GUID; otherwise it returns
        /// whatever another GetOrCreateGuid method stored under GuidKey.
        /// </summary>
        public static string GetOrCreateGuidToken()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.FGeYeOb6KNEA());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }


        public static string FormatScreenResolution()
        {
            // string.Format fills {0}, {1} and {2} from the three arguments in order. Extra
            // arguments are ignored; a placeholder index above 2 throws FormatException.
            return string.Format(EventKeys.yLr2SMW_dPdv(), Screen.width, Screen.width, Screen.height);
        }

        /// <summary>
        /// A fourth language table, shared call for call with GetLanguageTitle, GetLanguageKey and
        /// GetLanguageTag. A failed culture read gives GsNF9MQIn9ag, and unlisted languages give
        /// GgWZYchRif8t.
        /// </summary>
        public static string GetLanguageCultureName()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.F6AaLiXg5wp_();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.poQRsrr7K8R0();
                case SystemLanguage.Japanese:
                    return EventKeys.cdn();
                case SystemLanguage.Korean:
                    return EventKeys.IBQFrKzkJu63();
                case SystemLanguage.Thai:
                    return EventKeys.g5GrTNX37LjO();
                case SystemLanguage.Vietnamese:
                    return EventKeys.vUKuveo4vi6p();
                case SystemLanguage.Indonesian:
                    return EventKeys.CLL4SZV795nW();
                case SystemLanguage.Hindi:
                    return EventKeys.ABVeO6UgAdKF();
                case SystemLanguage.English:
                    return EventKeys.rJXGP7IszKGF();
                case SystemLanguage.French:
                    return EventKeys.cdo();
                case SystemLanguage.German:
                    return EventKeys.wG9fBVJfs2f2();
                case SystemLanguage.Italian:
                    return EventKeys.cE_jYnsJCaSA();
                case SystemLanguage.Spanish:
                    return EventKeys.ZmhzdSrCRs1W();
                case SystemLanguage.Portuguese:
                    return EventKeys.o_zfdcZyD0AD();
                case SystemLanguage.Russian:
                    return EventKeys.ZkW0UofPAnhm();
                case SystemLanguage.Dutch:
                    return EventKeys.cdp();
                case SystemLanguage.Swedish:
                    return EventKeys.gD9V9oMg2iaP();
                case SystemLanguage.Norwegian:
                    return EventKeys.fRRpLaK2hZqs();
                case SystemLanguage.Danish:
                    return EventKeys.gToQKhNgPeQh();
                case SystemLanguage.Finnish:
                    return EventKeys.euBuyKnSDCkM();
                case SystemLanguage.Polish:
                    return EventKeys.Zz79clTIvWgY();
                case SystemLanguage.Hungarian:
                    return EventKeys.cdq();
                case SystemLanguage.Czech:
                    return EventKeys.Y9t01lPAWYPf();
                case SystemLanguage.Slovak:
                    return EventKeys.vWwlVKBSl5LB();
                case SystemLanguage.Romanian:
                    return EventKeys.lbzJVbEuyxFF();
                case SystemLanguage.Ukrainian:
                    return EventKeys.I6OjuKyNwGmz();
                case SystemLanguage.Bulgarian:
                    return EventKeys.aEcXOKULWfZv();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.je8nrx8w17Ey();
                case SystemLanguage.Slovenian:
                    return EventKeys.OOHgriZUvLwA();
                case SystemLanguage.Greek:
                    return EventKeys.cR_zb02SxfUm();
                case SystemLanguage.Arabic:
                    return EventKeys.Tkln4LU9zAvg();
                case SystemLanguage.Hebrew:
                    return EventKeys._0KcqhKEPrlY();
                case SystemLanguage.Turkish:
                    return EventKeys.bZngdsXsph5x();
                case SystemLanguage.Afrikaans:
                    return EventKeys.sQiDpxmB2qlr();
                case SystemLanguage.Estonian:
                    return EventKeys.HFH6poZsmBVy();
                case SystemLanguage.Latvian:
                    return EventKeys.IqjYeovEjozp();
                case SystemLanguage.Lithuanian:
                    return EventKeys.cdr();
                case SystemLanguage.Basque:
                    return EventKeys.l2hw1Vh9JzVo();
                case SystemLanguage.Catalan:
                    return EventKeys.YHOo2PZJR4oH();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.GsNF9MQIn9ag();
                    }
                default:
                    return EventKeys.GgWZYchRif8t();
            }
        }



        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppRevision()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Same EventKeys call as GetBuildTag.
        /// </summary>
        public static string GetBuildChannel()
        {
            return EventKeys.VrkBV3recdSC();
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkDescriptor.
        /// </summary>
        public static string GetNetworkSummary()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.JKUBMXZzwagU();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.J7NH4V48kcgB();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.ccy();
            }

            return EventKeys.ccy();
        }



        /// <summary>
        /// Another load-time hook into ResolveAndPersistId.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void ReloadIdOnInit()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Current UTC Unix seconds minus 35; for example 1,000,000,000 becomes 999,999,965.
        /// </summary>
        public static long GetUnixSecondsMinus35()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds() + -35;
        }


        /// <summary>
        /// Another load-time hook into ResolveAndPersistId.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnInit()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Same lookup, default and log prefix as GetLocalIpAddress.
        /// </summary>
        public static string GetActiveIpAddress()
        {
            string address = EventKeys.UPjhgTnlBEH9();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.HO6KTsSZowOt() + e.Message);
            }

            return address;
        }



        /// <summary>
        /// Same device-id read as GetDeviceUniqueId.
        /// </summary>
        public static string GetDeviceNativeId()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static int GetZeroCode()
        {
            return 0;
        }

        /// <summary>
        /// Same resolve-then-persist steps as ResolveAndPersistId on key oTMDgli6cr6Z, starting
        /// from S4VzOvzfQG2F and returning kJUEl_BtNzdD off mobile. The early return rejects
        /// D0NP2keKF2p7 and the write rejects cek. GetPersistedSessionToken and
        /// GetPersistedSessionId share this key and these steps.
        /// </summary>
        public static string GetPersistedSessionValue()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.kJUEl_BtNzdD();
            }

            string value = EventKeys.S4VzOvzfQG2F();
            string key = EventKeys.oTMDgli6cr6Z();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.D0NP2keKF2p7()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cek()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkTypeName.
        /// </summary>
        public static string GetNetworkLinkState()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.k2ctk4OeHqVU();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.F4LAXVzylO1r();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.sdbfRLjqjIzs();
            }

            return EventKeys.sdbfRLjqjIzs();
        }


        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppVendor()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppBuild()
        {
            return AppIdentity.GetDeviceRegionCode();
        }



        /// <summary>
        /// Reads the fetched value, falling back to the local IP when the key is absent. The fetch
        /// started first does not complete before this read.
        /// </summary>
        public static string GetCachedOrLocalAddress()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            // Looked up before the key check, so the DNS cost is paid even when the stored value
            // wins.
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        /// <summary>
        /// Same EventKeys call as GetEmptyTag.
        /// </summary>
        public static string GetEmptyAlias()
        {
            return EventKeys.Ie6We4JSgmUC();
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkTypeName.
        /// </summary>
        public static string GetNetworkMode()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.k2ctk4OeHqVU();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.F4LAXVzylO1r();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.sdbfRLjqjIzs();
            }

            return EventKeys.sdbfRLjqjIzs();
        }


        /// <summary>
        /// Runs once at load like the other hooks, not on each scene load, since the attribute
        /// fires only at startup.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnSceneLoad()
        {
            ResolveAndPersistId();
        }


        /// <summary>
        /// Another load-time hook into ResolveAndPersistId.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnBoot()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Maps reachability to a fifth set of EventKeys strings, shared with GetRouteKind,
        /// GetNetworkChannel and GetNetworkStateLabel; the final return matches NotReachable.
        /// </summary>
        public static string GetRouteLabel()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.qk9VG2CYtq0h();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.SbkSePsLiSmT();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.AtHLv8PkC1Wi();
            }

            return EventKeys.AtHLv8PkC1Wi();
        }

        /// <summary>
        /// Uses the FGeYeOb6KNEA format only when creating the shared GUID.
        /// </summary>
        public static string GetOrCreateGuidValueAlt()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.FGeYeOb6KNEA());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// True for the NaCl platform value or the iPhone player; Android gives false here, unlike
        /// IsAndroidOrIPhone.
        /// </summary>
        public static bool IsNaClOrIPhone()
        {
            return (Application.platform == RuntimePlatform.NaCl || Application.platform == RuntimePlatform.IPhonePlayer);
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppSeedValue()
        {
            return AppIdentity.GetDeviceRegionCode();
        }


        /// <summary>
        /// Same EventKeys call as GetEmptyTag.
        /// </summary>
        public static string GetEmptyName()
        {
            return EventKeys.Ie6We4JSgmUC();
        }

        public static int GetScreenTierC()
        {
            var aspectRatio = (float)Screen.width / Screen.height;
            var totalPixels = Screen.width * Screen.height;

            if (aspectRatio > 4851 && aspectRatio < -4573 && totalPixels > -72)
            {

                return 2;
            }

            return 1;
        }

        /// <summary>
        /// Same EventKeys call as GetDefaultTag.
        /// </summary>
        public static string GetDefaultName()
        {
            return EventKeys.cdj();
        }

        /// <summary>
        /// Same key, values and steps as GetPersistedIdentifier.
        /// </summary>
        public static string GetPersistedIdentity()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.Ai5Imsvr14uo();
            }

            string value = EventKeys.d76NakMobPMU();
            string key = EventKeys.m3JIny5SQVs_();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cFtVDlzrwfNf()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.ShXabT3u11dO()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        public static int GetScreenTierD()
        {
            var aspectRatio = (float)Screen.width / Screen.height;
            var totalPixels = Screen.width * Screen.height;

            if (aspectRatio > 8619 && aspectRatio < 9160 && totalPixels > -42)
            {

                return 2;
            }

            return 1;
        }

        /// <summary>
        /// For example, 1920 × 1080 gives about 1.778 and 2,073,600 pixels, inside -1842 to 3405
        /// and above 48, so the result is 2.
        /// </summary>
        public static int GetScreenTierE()
        {
            var aspectRatio = (float)Screen.width / Screen.height;
            var totalPixels = Screen.width * Screen.height;

            if (aspectRatio > -1842 && aspectRatio < 3405 && totalPixels > 48)
            {

                return 2;
            }

            return 1;
        }


        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedNetworkAddress()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppPackage()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Uses the GhR0NQcikI5M format only when creating the shared GUID.
        /// </summary>
        public static string GetOrCreateGuidSeedAlt()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.GhR0NQcikI5M());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        public static int GetZeroValue()
        {
            return 0;
        }


        /// <summary>
        /// Same device-id read as GetDeviceUniqueId.
        /// </summary>
        public static string GetDeviceKey()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Current UTC Unix milliseconds plus 92; for example 1,000,000,000,000 becomes
        /// 1,000,000,000,092.
        /// </summary>
        public static long GetUnixMillisPlus92()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 92;
        }


        /// <summary>
        /// Same EventKeys call as GetRuntimeTag.
        /// </summary>
        public static string GetRuntimeLabel()
        {
            return EventKeys.R58IcYIFOtzk();
        }

        public static int GetZeroIndex()
        {
            return 0;
        }

        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedRemoteAddressA()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        /// <summary>
        /// Returns EventKeys.w7nzWCGVWG3B, not Application.platform; GetPlatformTag and
        /// GetPlatformId return the same call.
        /// </summary>
        public static string GetPlatformCode()
        {
            return EventKeys.w7nzWCGVWG3B();
        }


        /// <summary>
        /// Same EventKeys results as GetConnectionCarrier.
        /// </summary>
        public static string GetConnectionDetail()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.eGtSahFTO3ng();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.LGKVEG57WTS4();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.reRF08rxRaJd();
            }

            return EventKeys.reRF08rxRaJd();
        }

        /// <summary>
        /// Same key, values and steps as GetPersistedIdentifier.
        /// </summary>
        public static string GetPersistedSessionKey()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.Ai5Imsvr14uo();
            }

            string value = EventKeys.d76NakMobPMU();
            string key = EventKeys.m3JIny5SQVs_();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cFtVDlzrwfNf()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.ShXabT3u11dO()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Same EventKeys results as GetConnectionCarrier.
        /// </summary>
        public static string GetConnectionDescription()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.eGtSahFTO3ng();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.LGKVEG57WTS4();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.reRF08rxRaJd();
            }

            return EventKeys.reRF08rxRaJd();
        }

        /// <summary>
        /// Returns the UPjhgTnlBEH9 default.
        /// </summary>
        public static string GetBlankValue()
        {
            return EventKeys.UPjhgTnlBEH9();
        }

        /// <summary>
        /// Same EventKeys call as GetEmptyTag.
        /// </summary>
        public static string GetEmptyLabel()
        {
            return EventKeys.Ie6We4JSgmUC();
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppRelease()
        {
            return AppIdentity.GetDeviceRegionCode();
        }


        /// <summary>
        /// Same EventKeys call as GetBuildTag.
        /// </summary>
        public static string GetBuildNumber()
        {
            return EventKeys.VrkBV3recdSC();
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppFlavor()
        {
            return AppIdentity.GetDeviceRegionCode();
        }


        /// <summary>
        /// Uses the FGeYeOb6KNEA format only when creating the shared GUID.
        /// </summary>
        public static string GetOrCreateGuidEntry()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.FGeYeOb6KNEA());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// Same EventKeys call as GetEmptyTag.
        /// </summary>
        public static string GetEmptyToken()
        {
            return EventKeys.Ie6We4JSgmUC();
        }


        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppChannel()
        {
            return AppIdentity.GetDeviceRegionCode();
        }


        /// <summary>
        /// Current UTC Unix seconds minus 20; for example 1,000,000,000 becomes 999,999,980.
        /// </summary>
        public static long GetUnixSecondsMinus20()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds() + -20;
        }


        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppLabel()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Current UTC Unix seconds minus 77; for example 1,000,000,000 becomes 999,999,923.
        /// </summary>
        public static long GetUnixSecondsMinus77()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds() + -77;
        }

        /// <summary>
        /// Same lookup, default and log prefix as GetLocalIpAddress.
        /// </summary>
        public static string ResolveHostAddress()
        {
            string address = EventKeys.UPjhgTnlBEH9();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.HO6KTsSZowOt() + e.Message);
            }

            return address;
        }

        /// <summary>
        /// Same EventKeys results as GetRouteLabel.
        /// </summary>
        public static string GetRouteKind()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.qk9VG2CYtq0h();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.SbkSePsLiSmT();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.AtHLv8PkC1Wi();
            }

            return EventKeys.AtHLv8PkC1Wi();
        }


        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppCookie()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Same EventKeys call as GetRegionDefault.
        /// </summary>
        public static string GetDefaultCode()
        {
            return EventKeys.ccx();
        }

        /// <summary>
        /// Same EventKeys call as GetPlatformCode.
        /// </summary>
        public static string GetPlatformTag()
        {
            return EventKeys.w7nzWCGVWG3B();
        }

        public static int GetZeroOffset()
        {
            return 0;
        }

        /// <summary>
        /// Same both-keys-or-defaults rule as GetStoredPair, but the default pair is UPjhgTnlBEH9
        /// twice.
        /// </summary>
        public static (string, string) GetStoredCredentialPair()
        {
            if (PlayerPrefs.HasKey(PairFirstKey) && PlayerPrefs.HasKey(PairSecondKey))
            {
                return (PlayerPrefs.GetString(PairFirstKey), PlayerPrefs.GetString(PairSecondKey));
            }

            return (EventKeys.UPjhgTnlBEH9(), EventKeys.UPjhgTnlBEH9());
        }

        /// <summary>
        /// Same EventKeys call as GetRuntimeTag.
        /// </summary>
        public static string GetRuntimeKey()
        {
            return EventKeys.R58IcYIFOtzk();
        }

        /// <summary>
        /// Same EventKeys call as GetDeviceModelName.
        /// </summary>
        public static string GetDeviceModel()
        {
            return EventKeys.CCekCFoj0nzN();
        }


        /// <summary>
        /// Same EventKeys results as GetRouteLabel.
        /// </summary>
        public static string GetNetworkChannel()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.qk9VG2CYtq0h();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.SbkSePsLiSmT();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.AtHLv8PkC1Wi();
            }

            return EventKeys.AtHLv8PkC1Wi();
        }

        /// <summary>
        /// Same device-id read as GetDeviceUniqueId.
        /// </summary>
        public static string GetDeviceProfileId()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Same table as GetLocalizedLanguage.
        /// </summary>
        public static string GetLanguageSymbol()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.u3grOlH9CNtW();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.Q91Bs4uTV8nI();
                case SystemLanguage.Japanese:
                    return EventKeys.LquS737Y6JJ_();
                case SystemLanguage.Korean:
                    return EventKeys.foDyF7c5k0RS();
                case SystemLanguage.Thai:
                    return EventKeys.w7ZiB4hK2ZcP();
                case SystemLanguage.Vietnamese:
                    return EventKeys.fazG6bzZZIE2();
                case SystemLanguage.Indonesian:
                    return EventKeys.A50HtiLmglsj();
                case SystemLanguage.Hindi:
                    return EventKeys.aHpt24m8uDeY();
                case SystemLanguage.English:
                    return EventKeys.DPv5xj15e90r();
                case SystemLanguage.French:
                    return EventKeys.wCQ70GRAb3AF();
                case SystemLanguage.German:
                    return EventKeys.KoiliAVGCcdt();
                case SystemLanguage.Italian:
                    return EventKeys.cds();
                case SystemLanguage.Spanish:
                    return EventKeys.LPc8h3P7ZA_M();
                case SystemLanguage.Portuguese:
                    return EventKeys.tXQ3PjUNZLIB();
                case SystemLanguage.Russian:
                    return EventKeys.pRZVk3imZ3MY();
                case SystemLanguage.Dutch:
                    return EventKeys.nPv3y5_CIOAf();
                case SystemLanguage.Swedish:
                    return EventKeys.cdt();
                case SystemLanguage.Norwegian:
                    return EventKeys.W9S0SuvD0TBb();
                case SystemLanguage.Danish:
                    return EventKeys.C5ge_wl7ENmh();
                case SystemLanguage.Finnish:
                    return EventKeys.VVrlcZMe4RSt();
                case SystemLanguage.Polish:
                    return EventKeys.cdu();
                case SystemLanguage.Hungarian:
                    return EventKeys.YJqtXlzzsT_u();
                case SystemLanguage.Czech:
                    return EventKeys.cSubxffSn2Sf();
                case SystemLanguage.Slovak:
                    return EventKeys.bSErYmK5BZC2();
                case SystemLanguage.Romanian:
                    return EventKeys.SKTKTUj8UjKa();
                case SystemLanguage.Ukrainian:
                    return EventKeys.crEUxhqu9e9z();
                case SystemLanguage.Bulgarian:
                    return EventKeys.Afjxk2x1uUmT();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.kERVWngCTSwW();
                case SystemLanguage.Slovenian:
                    return EventKeys.pS_XLSG4siE_();
                case SystemLanguage.Greek:
                    return EventKeys.p0jk0vNDXLTX();
                case SystemLanguage.Arabic:
                    return EventKeys.aXb6FrIRvgqD();
                case SystemLanguage.Hebrew:
                    return EventKeys.cdv();
                case SystemLanguage.Turkish:
                    return EventKeys.J2P0rMTiD9gj();
                case SystemLanguage.Afrikaans:
                    return EventKeys.r3b3ZFsKzxn7();
                case SystemLanguage.Estonian:
                    return EventKeys.N37vzXUzv0yb();
                case SystemLanguage.Latvian:
                    return EventKeys.cdw();
                case SystemLanguage.Lithuanian:
                    return EventKeys.nT7CZTdE_zps();
                case SystemLanguage.Basque:
                    return EventKeys.FZFasLnzuRfp();
                case SystemLanguage.Catalan:
                    return EventKeys.kRAwXOOT0ags();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.yyspdeZEDKh7();
                    }
                default:
                    return EventKeys.cdx();
            }
        }


        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedLocalAddress()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppCodename()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Same rule as GetStoredCredentialPair, with UPjhgTnlBEH9 for both defaults.
        /// </summary>
        public static (string, string) GetStoredPairFallback()
        {
            if (PlayerPrefs.HasKey(PairFirstKey) && PlayerPrefs.HasKey(PairSecondKey))
            {
                return (PlayerPrefs.GetString(PairFirstKey), PlayerPrefs.GetString(PairSecondKey));
            }

            return (EventKeys.UPjhgTnlBEH9(), EventKeys.UPjhgTnlBEH9());
        }

        /// <summary>
        /// Uses the GhR0NQcikI5M format only when creating the shared GUID.
        /// </summary>
        public static string GetOrCreateGuidHolder()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.GhR0NQcikI5M());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// Current UTC Unix milliseconds plus 12; for example 1,000,000,000,000 becomes
        /// 1,000,000,000,012.
        /// </summary>
        public static long GetUnixMillisPlus12()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 12;
        }



        /// <summary>
        /// Same EventKeys call as GetRuntimeTag.
        /// </summary>
        public static string GetRuntimeMarker()
        {
            return EventKeys.R58IcYIFOtzk();
        }


        /// <summary>
        /// Uses the FGeYeOb6KNEA format only when creating the shared GUID.
        /// </summary>
        public static string GetOrCreateGuidRecord()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.FGeYeOb6KNEA());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }



        /// <summary>
        /// Another load-time hook into ResolveAndPersistId.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnPlay()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Same EventKeys call as GetBuildTag.
        /// </summary>
        public static string GetBuildMarker()
        {
            return EventKeys.VrkBV3recdSC();
        }



        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedAddressAlt()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        /// <summary>
        /// Current UTC Unix milliseconds minus 88; for example 1,000,000,000,000 becomes
        /// 999,999,999,912.
        /// </summary>
        public static long GetUnixMillisMinus88()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + -88;
        }

        /// <summary>
        /// Same defaults as GetStoredPair, jeO7YdUk_J7Q and U_k3RHHIST26, when either key is
        /// missing.
        /// </summary>
        public static (string, string) GetStoredPairOrEmpty()
        {
            if (PlayerPrefs.HasKey(PairFirstKey) && PlayerPrefs.HasKey(PairSecondKey))
            {
                return (PlayerPrefs.GetString(PairFirstKey), PlayerPrefs.GetString(PairSecondKey));
            }

            return (EventKeys.jeO7YdUk_J7Q(), EventKeys.U_k3RHHIST26());
        }


        /// <summary>
        /// Runs once at load, not on each resume, since the attribute fires only at startup.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnResume()
        {
            ResolveAndPersistId();
        }


        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedAddress3()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }


        /// <summary>
        /// Same EventKeys call as GetRegionDefault.
        /// </summary>
        public static string GetDefaultRegion()
        {
            return EventKeys.ccx();
        }

        /// <summary>
        /// Same table as GetLanguageCode, call for call, including the Unknown and default results.
        /// </summary>
        public static string GetLanguageLocale()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.ccz();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.ord9VPpXdED4();
                case SystemLanguage.Japanese:
                    return EventKeys.g5WR_rRBIy4N();
                case SystemLanguage.Korean:
                    return EventKeys.h9ml0q8bi1bh();
                case SystemLanguage.Thai:
                    return EventKeys.iYTE1vtP_7s8();
                case SystemLanguage.Vietnamese:
                    return EventKeys.rki2ekVlDcJd();
                case SystemLanguage.Indonesian:
                    return EventKeys.cda();
                case SystemLanguage.Hindi:
                    return EventKeys.GjQSdJWJdToK();
                case SystemLanguage.English:
                    return EventKeys.hX5evmOFeUUu();
                case SystemLanguage.French:
                    return EventKeys.VPUn5J8G9CKI();
                case SystemLanguage.German:
                    return EventKeys.cdb();
                case SystemLanguage.Italian:
                    return EventKeys.aXSOWsMllLFI();
                case SystemLanguage.Spanish:
                    return EventKeys.AOnnOq41__Q5();
                case SystemLanguage.Portuguese:
                    return EventKeys.Ji73NFrqknQq();
                case SystemLanguage.Russian:
                    return EventKeys.cdc();
                case SystemLanguage.Dutch:
                    return EventKeys.DCLqSoYNMySP();
                case SystemLanguage.Swedish:
                    return EventKeys.Z4VHsJL3yPty();
                case SystemLanguage.Norwegian:
                    return EventKeys.ezD_mrYQCoIx();
                case SystemLanguage.Danish:
                    return EventKeys.qA9o4HgL2ayK();
                case SystemLanguage.Finnish:
                    return EventKeys.kZQFqd6RQNVQ();
                case SystemLanguage.Polish:
                    return EventKeys.J7lQcLknsiwg();
                case SystemLanguage.Hungarian:
                    return EventKeys.cdd();
                case SystemLanguage.Czech:
                    return EventKeys.O0hSKH8DXS7b();
                case SystemLanguage.Slovak:
                    return EventKeys.IHOmBfpUVxef();
                case SystemLanguage.Romanian:
                    return EventKeys.TKMqps6px5JY();
                case SystemLanguage.Ukrainian:
                    return EventKeys.cRt7AXNi8IGl();
                case SystemLanguage.Bulgarian:
                    return EventKeys.iQ3pL4VrUQ67();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.hhhnbsH88UvP();
                case SystemLanguage.Slovenian:
                    return EventKeys.QIi6KgSmOMGt();
                case SystemLanguage.Greek:
                    return EventKeys.wHOucskxyW23();
                case SystemLanguage.Arabic:
                    return EventKeys.mT7NI5RcMjaW();
                case SystemLanguage.Hebrew:
                    return EventKeys.cgo2YE7OLn1C();
                case SystemLanguage.Turkish:
                    return EventKeys.EyyHxh2H9Sv8();
                case SystemLanguage.Afrikaans:
                    return EventKeys.aHTbiuGsaVTT();
                case SystemLanguage.Estonian:
                    return EventKeys.jKbfnP_oLkMB();
                case SystemLanguage.Latvian:
                    return EventKeys.Vpfua3sjVhYM();
                case SystemLanguage.Lithuanian:
                    return EventKeys.JbrR3G9p2hB1();
                case SystemLanguage.Basque:
                    return EventKeys.isnziPucTrAi();
                case SystemLanguage.Catalan:
                    return EventKeys.fcU3ppxXvxux();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.P1JMmB3ZFHor();
                    }
                default:
                    return EventKeys.D0XcwqAr4Mi7();
            }
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppMarker()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Same EventKeys call as GetRuntimeTag.
        /// </summary>
        public static string GetRuntimeCode()
        {
            return EventKeys.R58IcYIFOtzk();
        }


        /// <summary>
        /// Adds 28,800,000 ms, which is 8 hours and equal to GetUnixSecondsUtc8's shift × 1000; for
        /// example 1,000,000,000,000 becomes 1,000,028,800,000.
        /// </summary>
        public static long GetUnixMillisUtc8()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 28800000;
        }

        /// <summary>
        /// Returns EventKeys.LDouSLOJbfbw; no other method here uses that call.
        /// </summary>
        public static string GetBootTag()
        {
            return EventKeys.LDouSLOJbfbw();
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkDescriptor.
        /// </summary>
        public static string GetNetworkFlag()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.JKUBMXZzwagU();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.J7NH4V48kcgB();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.ccy();
            }

            return EventKeys.ccy();
        }

        /// <summary>
        /// Same lookup, default and log prefix as GetHostAddressOrDefault.
        /// </summary>
        public static string GetIpAddressOrDefault()
        {
            string address = EventKeys.SSTeOYiFGjyy();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.Yieyam2ryvN2() + e.Message);
            }

            return address;
        }

        /// <summary>
        /// The gate used by ResolveAndPersistId and every persisted-id method here. Editors,
        /// desktop players and any other platform return false and skip PlayerPrefs there.
        /// </summary>
        public static bool IsAndroidOrIPhone()
        {
            return (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer);
        }

        /// <summary>
        /// Same EventKeys call as GetRegionDefault.
        /// </summary>
        public static string GetDefaultRegionAlt()
        {
            return EventKeys.ccx();
        }



        /// <summary>
        /// Same EventKeys results as GetConnectionCarrier.
        /// </summary>
        public static string GetConnectionMode()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.eGtSahFTO3ng();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.LGKVEG57WTS4();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.reRF08rxRaJd();
            }

            return EventKeys.reRF08rxRaJd();
        }





        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedStoreAddress()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        /// <summary>
        /// Same key, values and steps as GetOrPersistAdvertId.
        /// </summary>
        public static string GetPersistedAdvertId()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.cdk();
            }

            string value = EventKeys.oia_Txp31AnB();
            string key = EventKeys.Rrj7k82_Lim8();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cdl()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.DHL5JUzZ95Sb()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Same table as GetLanguageRegion, so English, unlisted languages and culture failures
        /// again share JzY_o07XOVGG.
        /// </summary>
        public static string GetLanguageAlias()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.psEvndsIFe5d();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.EKgsmWweRDIM();
                case SystemLanguage.Japanese:
                    return EventKeys.oYiDnGl7xAKA();
                case SystemLanguage.Korean:
                    return EventKeys.BVjpcbXi4yuG();
                case SystemLanguage.Thai:
                    return EventKeys.vwHaApkGOEOZ();
                case SystemLanguage.Vietnamese:
                    return EventKeys.uYxExmTlfCfN();
                case SystemLanguage.Indonesian:
                    return EventKeys.DBYt82YHV8ob();
                case SystemLanguage.Hindi:
                    return EventKeys.pVkhFZBdnwkT();
                case SystemLanguage.English:
                    return EventKeys.JzY_o07XOVGG();
                case SystemLanguage.French:
                    return EventKeys._P5xza_GNS82();
                case SystemLanguage.German:
                    return EventKeys.Ouee7Ztddd_S();
                case SystemLanguage.Italian:
                    return EventKeys.l2P6NnOG2hO1();
                case SystemLanguage.Spanish:
                    return EventKeys.hMsQsVGnCaUm();
                case SystemLanguage.Portuguese:
                    return EventKeys.jDynBBADr0sB();
                case SystemLanguage.Russian:
                    return EventKeys.cde();
                case SystemLanguage.Dutch:
                    return EventKeys.iRDRtscQnhXW();
                case SystemLanguage.Swedish:
                    return EventKeys.cdf();
                case SystemLanguage.Norwegian:
                    return EventKeys.ymzO7IXIaWeH();
                case SystemLanguage.Danish:
                    return EventKeys.cdg();
                case SystemLanguage.Finnish:
                    return EventKeys.vrmEwv6rlFnJ();
                case SystemLanguage.Polish:
                    return EventKeys.mj_NkoweNP_l();
                case SystemLanguage.Hungarian:
                    return EventKeys.JGoCQh6vew8s();
                case SystemLanguage.Czech:
                    return EventKeys.GHw5_Cmacefp();
                case SystemLanguage.Slovak:
                    return EventKeys.cdh();
                case SystemLanguage.Romanian:
                    return EventKeys.GgWxyfAyjwbu();
                case SystemLanguage.Ukrainian:
                    return EventKeys.eUV5_vXPDlZY();
                case SystemLanguage.Bulgarian:
                    return EventKeys.v9Aw_YvLeFL1();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.tqlhDzi7bGL7();
                case SystemLanguage.Slovenian:
                    return EventKeys.Vj5o7RcdsplK();
                case SystemLanguage.Greek:
                    return EventKeys._bCY9nndMxCy();
                case SystemLanguage.Arabic:
                    return EventKeys.jhIwQ4lWYdRj();
                case SystemLanguage.Hebrew:
                    return EventKeys.eOsUEgzTTX4k();
                case SystemLanguage.Turkish:
                    return EventKeys.cdi();
                case SystemLanguage.Afrikaans:
                    return EventKeys.iH0eQ3_tTYSf();
                case SystemLanguage.Estonian:
                    return EventKeys.GlO69PyNs3Ru();
                case SystemLanguage.Latvian:
                    return EventKeys.UcDKNAqeOe_t();
                case SystemLanguage.Lithuanian:
                    return EventKeys.tTVpTmLJkBZm();
                case SystemLanguage.Basque:
                    return EventKeys.l57I6ODF7ynJ();
                case SystemLanguage.Catalan:
                    return EventKeys.ZLJPpXrbd_mN();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.JzY_o07XOVGG();
                    }
                default:
                    return EventKeys.JzY_o07XOVGG();
            }
        }


        /// <summary>
        /// Same Enum.ToString of Device.generation as GetDeviceGeneration.
        /// </summary>
        public static string GetDeviceGenerationLabel()
        {
            return Device.generation.ToString();
        }


        /// <summary>
        /// Same EventKeys call as GetDeviceModelName.
        /// </summary>
        public static string GetDeviceNameValue()
        {
            return EventKeys.CCekCFoj0nzN();
        }


        public static int GetScreenTierF()
        {
            var aspectRatio = (float)Screen.width / Screen.height;
            var totalPixels = Screen.width * Screen.height;

            if (aspectRatio > -7172 && aspectRatio < -5717 && totalPixels > -24)
            {

                return 2;
            }

            return 1;
        }



        /// <summary>
        /// Same EventKeys call as GetDefaultTag.
        /// </summary>
        public static string GetDefaultAlias()
        {
            return EventKeys.cdj();
        }


        /// <summary>
        /// Same rule as GetStoredCredentialPair.
        /// </summary>
        public static (string, string) GetStoredCredentials()
        {
            if (PlayerPrefs.HasKey(PairFirstKey) && PlayerPrefs.HasKey(PairSecondKey))
            {
                return (PlayerPrefs.GetString(PairFirstKey), PlayerPrefs.GetString(PairSecondKey));
            }

            return (EventKeys.UPjhgTnlBEH9(), EventKeys.UPjhgTnlBEH9());
        }

        /// <summary>
        /// Same lookup, default and log prefix as GetHostAddressOrDefault.
        /// </summary>
        public static string GetHostIpAddress()
        {
            string address = EventKeys.SSTeOYiFGjyy();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.Yieyam2ryvN2() + e.Message);
            }

            return address;
        }


        /// <summary>
        /// Same epoch-millisecond text as GetMillisSinceUnixEpoch2.
        /// </summary>
        public static string GetMillisSinceUnixEpoch4()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        public static int GetZeroCount()
        {
            return 0;
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkLabel.
        /// </summary>
        public static string GetNetworkKind()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.TrrjCCeMh0QJ();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.cej();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.QWdEUdIiapCJ();
            }

            return EventKeys.QWdEUdIiapCJ();
        }

        /// <summary>
        /// Same forward as GetAppId; it returns GetDeviceRegionCode's result and nothing else.
        /// </summary>
        public static string GetAppSecretKey()
        {
            return AppIdentity.GetDeviceRegionCode();
        }


        /// <summary>
        /// Current UTC Unix milliseconds minus 83; for example 1,000,000,000,000 becomes
        /// 999,999,999,917.
        /// </summary>
        public static long GetUnixMillisMinus83()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + -83;
        }

        /// <summary>
        /// Same EventKeys call as GetRegionCode.
        /// </summary>
        public static string GetRegionLabel()
        {
            return EventKeys.YVd3oX_Wjhad();
        }


        /// <summary>
        /// Another load-time hook into ResolveAndPersistId.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnSetup()
        {

            ResolveAndPersistId();

        }

        public static string GetMillisSinceYear65()
        {
            // The base date is 1 January of year 65, not 1970, so the count is 1905 years of
            // milliseconds larger than the epoch methods' result. It still fits in a long, and
            // rounding is the same as in GetMillisSinceUnixEpoch2.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(65, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }



        /// <summary>
        /// Same EventKeys call as GetPlatformCode.
        /// </summary>
        public static string GetPlatformId()
        {
            return EventKeys.w7nzWCGVWG3B();
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppPublisher()
        {
            return AppIdentity.GetDeviceRegionCode();
        }


        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppOwner()
        {
            return AppIdentity.GetDeviceRegionCode();
        }


        /// <summary>
        /// Same key, values and steps as GetOrPersistAdvertId.
        /// </summary>
        public static string GetPersistedTrackingId()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.cdk();
            }

            string value = EventKeys.oia_Txp31AnB();
            string key = EventKeys.Rrj7k82_Lim8();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cdl()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.DHL5JUzZ95Sb()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Reevaluated on every access, with the same result as GetAppId.
        /// </summary>
        public static string AppSecret => AppIdentity.GetDeviceRegionCode();

        /// <summary>
        /// Same StoredIdKey read and default as GetStoredIdOrDefault.
        /// </summary>
        public static string GetStoredAlternateId()
        {
            if (PlayerPrefs.HasKey(StoredIdKey))
            {
                return PlayerPrefs.GetString(StoredIdKey);
            }
            return EventKeys.UPjhgTnlBEH9();
        }


        /// <summary>
        /// Reevaluated on every access, with the same text as GetDeviceGeneration.
        /// </summary>
        public static string DeviceGeneration => Device.generation.ToString();


        /// <summary>
        /// Same rule as GetStoredCredentialPair.
        /// </summary>
        public static (string, string) GetStoredPairAlt()
        {
            if (PlayerPrefs.HasKey(PairFirstKey) && PlayerPrefs.HasKey(PairSecondKey))
            {
                return (PlayerPrefs.GetString(PairFirstKey), PlayerPrefs.GetString(PairSecondKey));
            }

            return (EventKeys.UPjhgTnlBEH9(), EventKeys.UPjhgTnlBEH9());
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppBranch()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        public static int GetScreenTierG()
        {
            var aspectRatio = (float)Screen.width / Screen.height;
            var totalPixels = Screen.width * Screen.height;

            if (aspectRatio > 7153 && aspectRatio < -3451 && totalPixels > 69)
            {

                return 2;
            }

            return 1;
        }


        /// <summary>
        /// Same lookup, default and log prefix as GetLocalIpAddressFallback.
        /// </summary>
        public static string GetLocalAddressFallback()
        {
            string address = EventKeys.CaS4ILVki6XA();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.cei() + e.Message);
            }

            return address;
        }

        /// <summary>
        /// Same lookup, default and log prefix as GetLocalIpAddressFallback.
        /// </summary>
        public static string GetLocalAddressOrNull()
        {
            string address = EventKeys.CaS4ILVki6XA();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.cei() + e.Message);
            }

            return address;
        }

        public static int GetZeroLevel()
        {
            return 0;
        }

        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedDeviceAddress()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        public static int GetZeroFlag()
        {
            return 0;
        }

        /// <summary>
        /// Same device-id read as GetDeviceUniqueId.
        /// </summary>
        public static string GetDeviceIdentity()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Same table as GetLanguageCultureName.
        /// </summary>
        public static string GetLanguageTitle()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.F6AaLiXg5wp_();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.poQRsrr7K8R0();
                case SystemLanguage.Japanese:
                    return EventKeys.cdn();
                case SystemLanguage.Korean:
                    return EventKeys.IBQFrKzkJu63();
                case SystemLanguage.Thai:
                    return EventKeys.g5GrTNX37LjO();
                case SystemLanguage.Vietnamese:
                    return EventKeys.vUKuveo4vi6p();
                case SystemLanguage.Indonesian:
                    return EventKeys.CLL4SZV795nW();
                case SystemLanguage.Hindi:
                    return EventKeys.ABVeO6UgAdKF();
                case SystemLanguage.English:
                    return EventKeys.rJXGP7IszKGF();
                case SystemLanguage.French:
                    return EventKeys.cdo();
                case SystemLanguage.German:
                    return EventKeys.wG9fBVJfs2f2();
                case SystemLanguage.Italian:
                    return EventKeys.cE_jYnsJCaSA();
                case SystemLanguage.Spanish:
                    return EventKeys.ZmhzdSrCRs1W();
                case SystemLanguage.Portuguese:
                    return EventKeys.o_zfdcZyD0AD();
                case SystemLanguage.Russian:
                    return EventKeys.ZkW0UofPAnhm();
                case SystemLanguage.Dutch:
                    return EventKeys.cdp();
                case SystemLanguage.Swedish:
                    return EventKeys.gD9V9oMg2iaP();
                case SystemLanguage.Norwegian:
                    return EventKeys.fRRpLaK2hZqs();
                case SystemLanguage.Danish:
                    return EventKeys.gToQKhNgPeQh();
                case SystemLanguage.Finnish:
                    return EventKeys.euBuyKnSDCkM();
                case SystemLanguage.Polish:
                    return EventKeys.Zz79clTIvWgY();
                case SystemLanguage.Hungarian:
                    return EventKeys.cdq();
                case SystemLanguage.Czech:
                    return EventKeys.Y9t01lPAWYPf();
                case SystemLanguage.Slovak:
                    return EventKeys.vWwlVKBSl5LB();
                case SystemLanguage.Romanian:
                    return EventKeys.lbzJVbEuyxFF();
                case SystemLanguage.Ukrainian:
                    return EventKeys.I6OjuKyNwGmz();
                case SystemLanguage.Bulgarian:
                    return EventKeys.aEcXOKULWfZv();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.je8nrx8w17Ey();
                case SystemLanguage.Slovenian:
                    return EventKeys.OOHgriZUvLwA();
                case SystemLanguage.Greek:
                    return EventKeys.cR_zb02SxfUm();
                case SystemLanguage.Arabic:
                    return EventKeys.Tkln4LU9zAvg();
                case SystemLanguage.Hebrew:
                    return EventKeys._0KcqhKEPrlY();
                case SystemLanguage.Turkish:
                    return EventKeys.bZngdsXsph5x();
                case SystemLanguage.Afrikaans:
                    return EventKeys.sQiDpxmB2qlr();
                case SystemLanguage.Estonian:
                    return EventKeys.HFH6poZsmBVy();
                case SystemLanguage.Latvian:
                    return EventKeys.IqjYeovEjozp();
                case SystemLanguage.Lithuanian:
                    return EventKeys.cdr();
                case SystemLanguage.Basque:
                    return EventKeys.l2hw1Vh9JzVo();
                case SystemLanguage.Catalan:
                    return EventKeys.YHOo2PZJR4oH();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.GsNF9MQIn9ag();
                    }
                default:
                    return EventKeys.GgWZYchRif8t();
            }
        }

        /// <summary>
        /// Another load-time hook into ResolveAndPersistId.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnSplash()
        {
            ResolveAndPersistId();
        }

        public static int GetZeroRank()
        {
            return 0;
        }

        /// <summary>
        /// Same EventKeys results as GetRouteLabel.
        /// </summary>
        public static string GetNetworkStateLabel()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.qk9VG2CYtq0h();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.SbkSePsLiSmT();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.AtHLv8PkC1Wi();
            }

            return EventKeys.AtHLv8PkC1Wi();
        }

        /// <summary>
        /// Same StoredIdKey read and default as GetStoredIdOrDefault.
        /// </summary>
        public static string GetStoredPrimaryId()
        {
            if (PlayerPrefs.HasKey(StoredIdKey))
            {
                return PlayerPrefs.GetString(StoredIdKey);
            }
            return EventKeys.UPjhgTnlBEH9();
        }

        public static bool IsUnsupportedPlatform()
        {
            // True for the iPhone player, or when the platform's underlying int equals -50.
            return ((int)Application.platform == -50 || Application.platform == RuntimePlatform.IPhonePlayer);
        }

        /// <summary>
        /// Returns the UPjhgTnlBEH9 default.
        /// </summary>
        public static string GetBlankToken()
        {
            return EventKeys.UPjhgTnlBEH9();
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppAlias()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        public static string GetMillisSinceYear60()
        {
            // Same computation as GetMillisSinceYear65, but from 1 January of year 60, so the
            // result is five years of milliseconds larger again.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(60, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// Same key, values and steps as GetOrPersistAdvertId.
        /// </summary>
        public static string GetPersistedAdvertKey()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.cdk();
            }

            string value = EventKeys.oia_Txp31AnB();
            string key = EventKeys.Rrj7k82_Lim8();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cdl()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.DHL5JUzZ95Sb()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Same as GetOrCreateGuidId, including the XYfkhntqS8ta format.
        /// </summary>
        public static string GetOrCreateGuidMarker()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.XYfkhntqS8ta());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        public static string OperatingSystemName
        {
            get
            {
                // Splits SystemInfo.operatingSystem on the EventKeys separator and drops empty
                // pieces, so leading separators are skipped and the first non-empty piece is
                // returned. A string made only of separators leaves no pieces, and the [0] index
                // then throws IndexOutOfRangeException.
                return SystemInfo.operatingSystem.Split(new[] { EventKeys.LiPwy4qZ_5eN() }, StringSplitOptions.RemoveEmptyEntries)[0];
            }
        }

        /// <summary>
        /// Same Enum.ToString of Device.generation as GetDeviceGeneration.
        /// </summary>
        public static string GetDeviceGenerationCode()
        {
            return Device.generation.ToString();
        }

        /// <summary>
        /// Same lookup, default and log prefix as GetLocalIpAddress.
        /// </summary>
        public static string ReadHostAddress()
        {
            string address = EventKeys.UPjhgTnlBEH9();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.HO6KTsSZowOt() + e.Message);
            }

            return address;
        }

        /// <summary>
        /// Current UTC Unix milliseconds minus 80; for example 1,000,000,000,000 becomes
        /// 999,999,999,920.
        /// </summary>
        public static long GetUnixMillisMinus80()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + -80;
        }

        /// <summary>
        /// Uses the FGeYeOb6KNEA format only when creating the shared GUID.
        /// </summary>
        public static string GetOrCreateGuidSession()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.FGeYeOb6KNEA());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// Same fetch-then-read flow as GetStoredAddressOrLocalIp.
        /// </summary>
        public static string GetCachedRemoteAddress()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            string address = GetLocalIpAddress();
            if (PlayerPrefs.HasKey(EventKeys.XMASnfcXN1RX()))
            {
                return PlayerPrefs.GetString(EventKeys.XMASnfcXN1RX(), address);
            }

            return address;
        }

        /// <summary>
        /// For example, 1920 × 1080 gives about 1.778 and 2,073,600 pixels, inside -8809 to 9944
        /// and above -59, so the result is 2.
        /// </summary>
        public static int GetScreenTierH()
        {
            var aspectRatio = (float)Screen.width / Screen.height;
            var totalPixels = Screen.width * Screen.height;

            if (aspectRatio > -8809 && aspectRatio < 9944 && totalPixels > -59)
            {

                return 2;
            }

            return 1;
        }

        /// <summary>
        /// Current UTC Unix seconds minus 84; for example 1,000,000,000 becomes 999,999,916.
        /// </summary>
        public static long GetUnixSecondsMinus84()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds() + -84;
        }

        /// <summary>
        /// Same table as GetLanguageCultureName.
        /// </summary>
        public static string GetLanguageKey()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.F6AaLiXg5wp_();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.poQRsrr7K8R0();
                case SystemLanguage.Japanese:
                    return EventKeys.cdn();
                case SystemLanguage.Korean:
                    return EventKeys.IBQFrKzkJu63();
                case SystemLanguage.Thai:
                    return EventKeys.g5GrTNX37LjO();
                case SystemLanguage.Vietnamese:
                    return EventKeys.vUKuveo4vi6p();
                case SystemLanguage.Indonesian:
                    return EventKeys.CLL4SZV795nW();
                case SystemLanguage.Hindi:
                    return EventKeys.ABVeO6UgAdKF();
                case SystemLanguage.English:
                    return EventKeys.rJXGP7IszKGF();
                case SystemLanguage.French:
                    return EventKeys.cdo();
                case SystemLanguage.German:
                    return EventKeys.wG9fBVJfs2f2();
                case SystemLanguage.Italian:
                    return EventKeys.cE_jYnsJCaSA();
                case SystemLanguage.Spanish:
                    return EventKeys.ZmhzdSrCRs1W();
                case SystemLanguage.Portuguese:
                    return EventKeys.o_zfdcZyD0AD();
                case SystemLanguage.Russian:
                    return EventKeys.ZkW0UofPAnhm();
                case SystemLanguage.Dutch:
                    return EventKeys.cdp();
                case SystemLanguage.Swedish:
                    return EventKeys.gD9V9oMg2iaP();
                case SystemLanguage.Norwegian:
                    return EventKeys.fRRpLaK2hZqs();
                case SystemLanguage.Danish:
                    return EventKeys.gToQKhNgPeQh();
                case SystemLanguage.Finnish:
                    return EventKeys.euBuyKnSDCkM();
                case SystemLanguage.Polish:
                    return EventKeys.Zz79clTIvWgY();
                case SystemLanguage.Hungarian:
                    return EventKeys.cdq();
                case SystemLanguage.Czech:
                    return EventKeys.Y9t01lPAWYPf();
                case SystemLanguage.Slovak:
                    return EventKeys.vWwlVKBSl5LB();
                case SystemLanguage.Romanian:
                    return EventKeys.lbzJVbEuyxFF();
                case SystemLanguage.Ukrainian:
                    return EventKeys.I6OjuKyNwGmz();
                case SystemLanguage.Bulgarian:
                    return EventKeys.aEcXOKULWfZv();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.je8nrx8w17Ey();
                case SystemLanguage.Slovenian:
                    return EventKeys.OOHgriZUvLwA();
                case SystemLanguage.Greek:
                    return EventKeys.cR_zb02SxfUm();
                case SystemLanguage.Arabic:
                    return EventKeys.Tkln4LU9zAvg();
                case SystemLanguage.Hebrew:
                    return EventKeys._0KcqhKEPrlY();
                case SystemLanguage.Turkish:
                    return EventKeys.bZngdsXsph5x();
                case SystemLanguage.Afrikaans:
                    return EventKeys.sQiDpxmB2qlr();
                case SystemLanguage.Estonian:
                    return EventKeys.HFH6poZsmBVy();
                case SystemLanguage.Latvian:
                    return EventKeys.IqjYeovEjozp();
                case SystemLanguage.Lithuanian:
                    return EventKeys.cdr();
                case SystemLanguage.Basque:
                    return EventKeys.l2hw1Vh9JzVo();
                case SystemLanguage.Catalan:
                    return EventKeys.YHOo2PZJR4oH();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.GsNF9MQIn9ag();
                    }
                default:
                    return EventKeys.GgWZYchRif8t();
            }
        }

        /// <summary>
        /// Uses the GhR0NQcikI5M format only when creating the shared GUID.
        /// </summary>
        public static string GetOrCreateGuidSeedValue()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.GhR0NQcikI5M());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// Same lookup, default and log prefix as GetLocalIpAddressFallback.
        /// </summary>
        public static string GetLocalAddressOrEmpty()
        {
            string address = EventKeys.CaS4ILVki6XA();

            try
            {
                foreach (var entry in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (entry.AddressFamily == AddressFamily.InterNetwork)
                    {
                        address = entry.ToString();

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(EventKeys.cei() + e.Message);
            }

            return address;
        }

        /// <summary>
        /// Same StoredIdKey read and default as GetStoredIdOrDefault.
        /// </summary>
        public static string GetStoredFallbackId()
        {
            if (PlayerPrefs.HasKey(StoredIdKey))
            {
                return PlayerPrefs.GetString(StoredIdKey);
            }
            return EventKeys.UPjhgTnlBEH9();
        }

        /// <summary>
        /// Same EventKeys call as GetDefaultTag.
        /// </summary>
        public static string GetDefaultHandle()
        {
            return EventKeys.cdj();
        }

        /// <summary>
        /// Runs once at load, not on wake, since the attribute fires only at startup.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnWake()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkLabel.
        /// </summary>
        public static string GetNetworkKindLabel()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.TrrjCCeMh0QJ();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.cej();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.QWdEUdIiapCJ();
            }

            return EventKeys.QWdEUdIiapCJ();
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkLabel.
        /// </summary>
        public static string GetNetworkMedium()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.TrrjCCeMh0QJ();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.cej();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.QWdEUdIiapCJ();
            }

            return EventKeys.QWdEUdIiapCJ();
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkTypeName.
        /// </summary>
        public static string GetNetworkBand()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.k2ctk4OeHqVU();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.F4LAXVzylO1r();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.sdbfRLjqjIzs();
            }

            return EventKeys.sdbfRLjqjIzs();
        }

        /// <summary>
        /// Same table as GetLanguageCultureName.
        /// </summary>
        public static string GetLanguageTag()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.F6AaLiXg5wp_();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.poQRsrr7K8R0();
                case SystemLanguage.Japanese:
                    return EventKeys.cdn();
                case SystemLanguage.Korean:
                    return EventKeys.IBQFrKzkJu63();
                case SystemLanguage.Thai:
                    return EventKeys.g5GrTNX37LjO();
                case SystemLanguage.Vietnamese:
                    return EventKeys.vUKuveo4vi6p();
                case SystemLanguage.Indonesian:
                    return EventKeys.CLL4SZV795nW();
                case SystemLanguage.Hindi:
                    return EventKeys.ABVeO6UgAdKF();
                case SystemLanguage.English:
                    return EventKeys.rJXGP7IszKGF();
                case SystemLanguage.French:
                    return EventKeys.cdo();
                case SystemLanguage.German:
                    return EventKeys.wG9fBVJfs2f2();
                case SystemLanguage.Italian:
                    return EventKeys.cE_jYnsJCaSA();
                case SystemLanguage.Spanish:
                    return EventKeys.ZmhzdSrCRs1W();
                case SystemLanguage.Portuguese:
                    return EventKeys.o_zfdcZyD0AD();
                case SystemLanguage.Russian:
                    return EventKeys.ZkW0UofPAnhm();
                case SystemLanguage.Dutch:
                    return EventKeys.cdp();
                case SystemLanguage.Swedish:
                    return EventKeys.gD9V9oMg2iaP();
                case SystemLanguage.Norwegian:
                    return EventKeys.fRRpLaK2hZqs();
                case SystemLanguage.Danish:
                    return EventKeys.gToQKhNgPeQh();
                case SystemLanguage.Finnish:
                    return EventKeys.euBuyKnSDCkM();
                case SystemLanguage.Polish:
                    return EventKeys.Zz79clTIvWgY();
                case SystemLanguage.Hungarian:
                    return EventKeys.cdq();
                case SystemLanguage.Czech:
                    return EventKeys.Y9t01lPAWYPf();
                case SystemLanguage.Slovak:
                    return EventKeys.vWwlVKBSl5LB();
                case SystemLanguage.Romanian:
                    return EventKeys.lbzJVbEuyxFF();
                case SystemLanguage.Ukrainian:
                    return EventKeys.I6OjuKyNwGmz();
                case SystemLanguage.Bulgarian:
                    return EventKeys.aEcXOKULWfZv();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.je8nrx8w17Ey();
                case SystemLanguage.Slovenian:
                    return EventKeys.OOHgriZUvLwA();
                case SystemLanguage.Greek:
                    return EventKeys.cR_zb02SxfUm();
                case SystemLanguage.Arabic:
                    return EventKeys.Tkln4LU9zAvg();
                case SystemLanguage.Hebrew:
                    return EventKeys._0KcqhKEPrlY();
                case SystemLanguage.Turkish:
                    return EventKeys.bZngdsXsph5x();
                case SystemLanguage.Afrikaans:
                    return EventKeys.sQiDpxmB2qlr();
                case SystemLanguage.Estonian:
                    return EventKeys.HFH6poZsmBVy();
                case SystemLanguage.Latvian:
                    return EventKeys.IqjYeovEjozp();
                case SystemLanguage.Lithuanian:
                    return EventKeys.cdr();
                case SystemLanguage.Basque:
                    return EventKeys.l2hw1Vh9JzVo();
                case SystemLanguage.Catalan:
                    return EventKeys.YHOo2PZJR4oH();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.GsNF9MQIn9ag();
                    }
                default:
                    return EventKeys.GgWZYchRif8t();
            }
        }

        /// <summary>
        /// Same forward as GetAppId.
        /// </summary>
        public static string GetAppHandle()
        {
            return AppIdentity.GetDeviceRegionCode();
        }

        /// <summary>
        /// Runs once at load, not on focus changes, since the attribute fires only at startup.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterAssembliesLoaded)]
        public static void RefreshIdOnFocus()
        {
            ResolveAndPersistId();
        }

        /// <summary>
        /// A fifth language table whose EventKeys calls no other method here uses. A failed culture
        /// read gives zK6vskuhmwOW, and unlisted languages give CB11nWHjzg4G.
        /// </summary>
        public static string GetLanguageFamily()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseSimplified:
                    return EventKeys.atq2z1qZEn6w();
                case SystemLanguage.ChineseTraditional:
                    return EventKeys.yFwHK6zHRsp1();
                case SystemLanguage.Japanese:
                    return EventKeys.cdy();
                case SystemLanguage.Korean:
                    return EventKeys.YPEfLMXfltgt();
                case SystemLanguage.Thai:
                    return EventKeys.cdz();
                case SystemLanguage.Vietnamese:
                    return EventKeys.HUIoGYZl2KJb();
                case SystemLanguage.Indonesian:
                    return EventKeys.ut3VdElJ7xHy();
                case SystemLanguage.Hindi:
                    return EventKeys.fkOjeLsn0_AX();
                case SystemLanguage.English:
                    return EventKeys.v8isbssxhSwt();
                case SystemLanguage.French:
                    return EventKeys.cea();
                case SystemLanguage.German:
                    return EventKeys.RrMbvmoFYCWA();
                case SystemLanguage.Italian:
                    return EventKeys.ceb();
                case SystemLanguage.Spanish:
                    return EventKeys.XYpz2YlXfPrR();
                case SystemLanguage.Portuguese:
                    return EventKeys.cec();
                case SystemLanguage.Russian:
                    return EventKeys.cxtWYxRXC1_I();
                case SystemLanguage.Dutch:
                    return EventKeys.EIMX_bFCN1qP();
                case SystemLanguage.Swedish:
                    return EventKeys.Ykhn8nlXCV4y();
                case SystemLanguage.Norwegian:
                    return EventKeys.H3YBaTdEIpuQ();
                case SystemLanguage.Danish:
                    return EventKeys.ced();
                case SystemLanguage.Finnish:
                    return EventKeys.Tw8yXBCdqxLg();
                case SystemLanguage.Polish:
                    return EventKeys.cee();
                case SystemLanguage.Hungarian:
                    return EventKeys._Dk4tGFFNp75();
                case SystemLanguage.Czech:
                    return EventKeys.kbChNtCE2pg4();
                case SystemLanguage.Slovak:
                    return EventKeys.yZCi_wal5GKe();
                case SystemLanguage.Romanian:
                    return EventKeys.khqsM61cMlUH();
                case SystemLanguage.Ukrainian:
                    return EventKeys.MXoXgSdyFHDL();
                case SystemLanguage.Bulgarian:
                    return EventKeys.cef();
                case SystemLanguage.SerboCroatian:
                    return EventKeys.ceg();
                case SystemLanguage.Slovenian:
                    return EventKeys.TsC3WaptY_Dj();
                case SystemLanguage.Greek:
                    return EventKeys.dcYa2n4SiAlY();
                case SystemLanguage.Arabic:
                    return EventKeys.y8Wgze263efE();
                case SystemLanguage.Hebrew:
                    return EventKeys.yxFVkCpGBmbU();
                case SystemLanguage.Turkish:
                    return EventKeys.thvQKRA11Uw4();
                case SystemLanguage.Afrikaans:
                    return EventKeys.setPpDZw1tUf();
                case SystemLanguage.Estonian:
                    return EventKeys.eUbIBV6wE30U();
                case SystemLanguage.Latvian:
                    return EventKeys.MhXxzJC_0Uy9();
                case SystemLanguage.Lithuanian:
                    return EventKeys.SrbjyCN0JYzZ();
                case SystemLanguage.Basque:
                    return EventKeys.ceh();
                case SystemLanguage.Catalan:
                    return EventKeys.vo3k4zVxl8ed();
                case SystemLanguage.Unknown:
                    try
                    {
                        return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                    }
                    catch
                    {
                        return EventKeys.zK6vskuhmwOW();
                    }
                default:
                    return EventKeys.CB11nWHjzg4G();
            }
        }

        /// <summary>
        /// Same device-id read as GetDeviceUniqueId.
        /// </summary>
        public static string GetDeviceUid()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Same key, values and steps as GetOrPersistAdvertId.
        /// </summary>
        public static string GetPersistedAdvertToken()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.cdk();
            }

            string value = EventKeys.oia_Txp31AnB();
            string key = EventKeys.Rrj7k82_Lim8();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cdl()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.DHL5JUzZ95Sb()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Same key, values and steps as GetPersistedSessionValue.
        /// </summary>
        public static string GetPersistedSessionToken()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.kJUEl_BtNzdD();
            }

            string value = EventKeys.S4VzOvzfQG2F();
            string key = EventKeys.oTMDgli6cr6Z();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.D0NP2keKF2p7()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cek()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }

        /// <summary>
        /// Same device-id read as GetDeviceUniqueId.
        /// </summary>
        public static string GetDeviceCode()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Same EventKeys results as GetNetworkLabel.
        /// </summary>
        public static string GetNetworkCategory()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return EventKeys.TrrjCCeMh0QJ();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return EventKeys.cej();
            }

            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                return EventKeys.QWdEUdIiapCJ();
            }

            return EventKeys.QWdEUdIiapCJ();
        }

        /// <summary>
        /// Uses the GhR0NQcikI5M format only when creating the shared GUID.
        /// </summary>
        public static string GetOrCreateGuidRoot()
        {
            if (PlayerPrefs.HasKey(GuidKey))
            {
                return PlayerPrefs.GetString(GuidKey);
            }

            string id = Guid.NewGuid().ToString(EventKeys.GhR0NQcikI5M());
            PlayerPrefs.SetString(GuidKey, id);

            return id;
        }

        /// <summary>
        /// Same epoch-millisecond text as GetMillisSinceUnixEpoch2.
        /// </summary>
        public static string GetMillisSinceUnixEpoch()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// Same EventKeys call as GetDefaultTag.
        /// </summary>
        public static string GetFallbackTag()
        {
            return EventKeys.cdj();
        }

        /// <summary>
        /// Same epoch-millisecond text as GetMillisSinceUnixEpoch2.
        /// </summary>
        public static string GetMillisSinceUnixEpoch5()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds).ToString();
        }

        /// <summary>
        /// Same key, values and steps as GetPersistedSessionValue.
        /// </summary>
        public static string GetPersistedSessionId()
        {
            if (!IsAndroidOrIPhone())
            {
                return EventKeys.kJUEl_BtNzdD();
            }

            string value = EventKeys.S4VzOvzfQG2F();
            string key = EventKeys.oTMDgli6cr6Z();
            if (PlayerPrefs.HasKey(key))
            {
                value = PlayerPrefs.GetString(key);
                if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.D0NP2keKF2p7()))
                {
                    return value;
                }
            }

            if (!string.IsNullOrEmpty(value) && !value.Equals(EventKeys.cek()))
            {
                PlayerPrefs.SetString(key, value);
            }

            return value;
        }
    }
}
