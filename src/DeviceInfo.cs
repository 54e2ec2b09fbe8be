/*
 * Gathers device, operating system and network facts through static members of one class. It reads
 * Unity's SystemInfo and iOS Device values, the host's DNS address list, and a session key and
 * region code from other classes. Most members are thin pass-throughs, and many return the same
 * value under different names. Address lookups resolve the local host name, keep the first address
 * of a wanted family, and fall back to a preset HttpSupport.EventKeys string when nothing matches
 * or resolution throws. The ReadStoredAddress methods start a background web request that may save
 * an address in PlayerPrefs, then return whatever is saved at that moment or else the local IPv4
 * address.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Sytarix;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.iOS;
using UnityEngine.Networking;

namespace HttpRequests
{
    /// <summary>
    /// Holds no fields of its own. The only state kept between calls is the PlayerPrefs entry that
    /// FetchStoredAddress writes and the ReadStoredAddress variants read.
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// Resolves the local host name through DNS and returns the text form of the first IPv4
        /// entry in the resulting list. The loop stops at the first match, so when the host has
        /// several IPv4 addresses, the list's order decides which one is returned.
        /// </summary>
        public static string GetLocalIpv4AddressSecondary()
        {
            // Preset fallback from EventKeys. It comes back unchanged when the list holds no IPv4
            // entry or when the lookup throws.
            var ipAddress = HttpSupport.EventKeys.UPjhgTnlBEH9();
            try
            {
                // Dns.GetHostName and Dns.GetHostEntry are synchronous, so the calling thread
                // waits until resolution finishes or fails.
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is only logged, with an EventKeys prefix before its message.
                // Callers still receive the fallback, so a failed lookup and one that found no
                // IPv4 entry look the same to them.
                global::ErrorLog.Log(HttpSupport.EventKeys.HO6KTsSZowOt() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Unity's per-device identifier, read on every call. UniqueDeviceId and each
        /// GetDeviceUniqueId variant below return this same value without transforming it.
        /// </summary>
        public static string DeviceUniqueId()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Returns the name of the Device.generation enum value through ToString; an undefined
        /// value would print as its number. Each GetDeviceGeneration variant and the
        /// DeviceGeneration property return this same text.
        /// </summary>
        public static string GetDeviceGeneration()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationName()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationLabel()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationCode()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationRaw()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationId()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationModel()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationSuffix()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationText()
        {
            return Device.generation.ToString();
        }

        public static string GetDeviceGenerationValue()
        {
            return Device.generation.ToString();
        }

        public static string DeviceGeneration
        {
            get { return Device.generation.ToString(); }
        }

        public static string GetDeviceUniqueIdValue()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdHash()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdText()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdRaw()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdKey()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdSerial()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdBytes()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdPlain()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdSalt()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdFallback()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetDeviceUniqueIdAlt()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// Splits SystemInfo.operatingSystem on a separator taken from EventKeys and keeps the
        /// first piece. RemoveEmptyEntries skips a leading separator, so text that starts with it
        /// still yields a real token. If the text is empty or holds only separators, the array is
        /// empty and indexing [0] throws IndexOutOfRangeException.
        /// </summary>
        public static string GetOperatingSystemName()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.JGT07IRaUUGS() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        /// <summary>
        /// Same split-and-take-first steps with a second separator key. GetOperatingSystemFull,
        /// Release, Platform and Vendor use this key too, so all five return identical text.
        /// </summary>
        public static string GetOperatingSystemVersion()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.NyEF6_Qxljgr() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        /// <summary>
        /// Uses the separator key shared with GetOperatingSystemName and GetOperatingSystemMajor,
        /// so these three return the same token.
        /// </summary>
        public static string GetOperatingSystemShortName()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.JGT07IRaUUGS() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        /// <summary>
        /// Uses a third separator key, shared with GetOperatingSystemKernel and the
        /// OperatingSystemFamily property.
        /// </summary>
        public static string GetOperatingSystemBuild()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.LiPwy4qZ_5eN() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        public static string GetOperatingSystemFull()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.NyEF6_Qxljgr() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        public static string GetOperatingSystemRelease()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.NyEF6_Qxljgr() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        public static string GetOperatingSystemPlatform()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.NyEF6_Qxljgr() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        public static string GetOperatingSystemKernel()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.LiPwy4qZ_5eN() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        public static string GetOperatingSystemVendor()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.NyEF6_Qxljgr() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        public static string GetOperatingSystemMajor()
        {
            return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.JGT07IRaUUGS() }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        public static string OperatingSystemFamily
        {
            get
            {
                return SystemInfo.operatingSystem.Split(new[] { HttpSupport.EventKeys.LiPwy4qZ_5eN() }, StringSplitOptions.RemoveEmptyEntries)[0];
            }
        }

        /// <summary>
        /// Same DNS walk, fallback key and log prefix as GetLocalIpv4AddressSecondary.
        /// </summary>
        public static string GetLocalIpv4AddressLegacy()
        {
            var ipAddress = HttpSupport.EventKeys.UPjhgTnlBEH9();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.HO6KTsSZowOt() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Builds one text report by joining EventKeys label strings with SystemInfo values, read
        /// fresh on each call. String-typed values such as model, names, vendor and processor type
        /// are appended directly. Numeric, boolean and enum values go through string.Format with
        /// their own format key and a single argument, so each format key may use only index 0; a
        /// higher index would throw FormatException. The device identifier is part of the output.
        /// </summary>
        public static string BuildDeviceSummary()
        {
            return HttpSupport.EventKeys.b8uLbR81sMlA() + SystemInfo.deviceModel + HttpSupport.EventKeys.vB_lCl7XsSkM() + SystemInfo.deviceName +
                       HttpSupport.EventKeys.vU0AiKH9Ese8() + string.Format(HttpSupport.EventKeys.cxb(), SystemInfo.deviceType) + HttpSupport.EventKeys.uEqPLlpr5pPv() +
                       SystemInfo.deviceUniqueIdentifier + HttpSupport.EventKeys.LzvGvhDvRNCc() +
                       string.Format(HttpSupport.EventKeys.f6iGLzD9o9mo(), SystemInfo.graphicsDeviceID) + HttpSupport.EventKeys.bq7RGDV1QjHd() +
                       SystemInfo.graphicsDeviceName + HttpSupport.EventKeys.u5OkaAY_K1mJ() +
                       string.Format(HttpSupport.EventKeys.QwpXfAR4ASrY(), SystemInfo.graphicsDeviceType) + HttpSupport.EventKeys.bZib4GV0VqAp() +
                       SystemInfo.graphicsDeviceVendor + HttpSupport.EventKeys.u5OkaAY_K1mJ() +
                       string.Format(HttpSupport.EventKeys.cxc(), SystemInfo.graphicsDeviceVendorID) + HttpSupport.EventKeys.fUIKLa4S4xo7() +
                       SystemInfo.graphicsDeviceVersion + HttpSupport.EventKeys.u5OkaAY_K1mJ() +
                       string.Format(HttpSupport.EventKeys.nFd4utWBe4R9(), SystemInfo.graphicsMemorySize) +
                       string.Format(HttpSupport.EventKeys.tebrn97AMRwd(), SystemInfo.graphicsMultiThreaded) +
                       string.Format(HttpSupport.EventKeys.cxd(), SystemInfo.graphicsShaderLevel) +
                       string.Format(HttpSupport.EventKeys.QDEx33BwDxOc(), SystemInfo.maxTextureSize) +
                       string.Format(HttpSupport.EventKeys.cxe(), SystemInfo.npotSupport) +
                       string.Format(HttpSupport.EventKeys.hS47EftNeYNG(), SystemInfo.processorCount) +
                       string.Format(HttpSupport.EventKeys.ylr5RmzgvpZx(), SystemInfo.processorFrequency) + HttpSupport.EventKeys.J_Ym6fKjd_7j() +
                       SystemInfo.processorType + HttpSupport.EventKeys.u5OkaAY_K1mJ() +
                       string.Format(HttpSupport.EventKeys.a0MDp7fDX97X(), SystemInfo.systemMemorySize) + HttpSupport.EventKeys.cxf() +
                       SystemInfo.operatingSystem + HttpSupport.EventKeys.u5OkaAY_K1mJ();
        }

        /// <summary>
        /// The IPv4 lookup that every ReadStoredAddress variant uses as its fallback. Its steps and
        /// keys match GetLocalIpv4AddressSecondary.
        /// </summary>
        public static string GetLocalIpv4Address()
        {
            var ipAddress = HttpSupport.EventKeys.UPjhgTnlBEH9();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.HO6KTsSZowOt() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Calls SessionKeys.GetSessionKey on every access, with no copy kept here.
        /// GetSessionKeyAlt and GetSessionKeyValue do the same.
        /// </summary>
        public static string SessionKey
        {
            get { return SessionKeys.GetSessionKey(); }
        }

        public static string GetSessionKeyAlt()
        {
            return SessionKeys.GetSessionKey();
        }

        public static string GetSessionKeyValue()
        {
            return SessionKeys.GetSessionKey();
        }

        /// <summary>
        /// Queries DNS on every call; nothing is stored between calls. It differs from the earlier
        /// IPv4 lookups only in taking its fallback and log prefix from the cxn and cxo keys.
        /// </summary>
        public static string GetLocalIpv4AddressCached()
        {
            var ipAddress = HttpSupport.EventKeys.cxn();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.cxo() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Same steps and keys (cxn, cxo) as GetLocalIpv4AddressCached.
        /// </summary>
        public static string GetLocalIpv4AddressFallback()
        {
            var ipAddress = HttpSupport.EventKeys.cxn();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.cxo() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Same steps and keys (cxn, cxo) as GetLocalIpv4AddressCached.
        /// </summary>
        public static string GetLocalIpv4AddressThird()
        {
            var ipAddress = HttpSupport.EventKeys.cxn();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.cxo() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Same steps and keys (cxn, cxo) as GetLocalIpv4AddressCached.
        /// </summary>
        public static string GetLocalIpv4AddressLast()
        {
            var ipAddress = HttpSupport.EventKeys.cxn();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.cxo() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Takes the first entry whose AddressFamily is exactly Unknown, not an IP family. If no
        /// entry has that family, or the lookup throws, the ZWmCYmhpbT7v fallback is returned.
        /// Errors are logged with the QQR4qbxTbL4L prefix.
        /// </summary>
        public static string GetLocalAddressUnknownFamilyAlt()
        {
            var ipAddress = HttpSupport.EventKeys.ZWmCYmhpbT7v();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.Unknown)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.QQR4qbxTbL4L() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Same filter, fallback and log prefix as GetLocalAddressUnknownFamilyAlt.
        /// </summary>
        public static string GetLocalAddressUnknownFamily()
        {
            var ipAddress = HttpSupport.EventKeys.ZWmCYmhpbT7v();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.Unknown)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.QQR4qbxTbL4L() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Same filter, fallback and log prefix as GetLocalAddressUnknownFamilyAlt; it does not
        /// retry.
        /// </summary>
        public static string GetLocalAddressUnknownFamilyRetry()
        {
            var ipAddress = HttpSupport.EventKeys.ZWmCYmhpbT7v();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.Unknown)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.QQR4qbxTbL4L() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Same filter, fallback and log prefix as GetLocalAddressUnknownFamilyAlt.
        /// </summary>
        public static string GetLocalAddressUnknownFamilyOther()
        {
            var ipAddress = HttpSupport.EventKeys.ZWmCYmhpbT7v();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.Unknown)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.QQR4qbxTbL4L() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// The advertising identifier from UnityEngine.iOS.Device, read on each access.
        /// GetAdvertisingIdValue returns the same value.
        /// </summary>
        public static string AdvertisingId
        {
            get { return Device.advertisingIdentifier; }
        }

        public static string GetAdvertisingIdValue()
        {
            return Device.advertisingIdentifier;
        }

        /// <summary>
        /// Returns a preset EventKeys string without reading the device. GetDefaultValueAlt and
        /// StoredKeyName return this same key.
        /// </summary>
        public static string GetDefaultValue()
        {
            return HttpSupport.EventKeys.lfdIew4LGQnA();
        }

        public static string GetDefaultValueAlt()
        {
            return HttpSupport.EventKeys.lfdIew4LGQnA();
        }

        /// <summary>
        /// Fixed EventKeys value with no device lookup; GetDefaultIdentifier returns the same one.
        /// </summary>
        public static string SecondaryIdentifier
        {
            get { return HttpSupport.EventKeys.VrkBV3recdSC(); }
        }

        public static string GetDefaultIdentifier()
        {
            return HttpSupport.EventKeys.VrkBV3recdSC();
        }

        /// <summary>
        /// Forwards to AppIdentity.GetDeviceRegionCode on each access. IsNotDefaultRegion compares
        /// that same source.
        /// </summary>
        public static string DeviceRegionCode
        {
            get { return AppIdentity.GetDeviceRegionCode(); }
        }

        public static string StoredKeyName
        {
            get { return HttpSupport.EventKeys.lfdIew4LGQnA(); }
        }

        public static string UniqueDeviceId
        {
            get { return SystemInfo.deviceUniqueIdentifier; }
        }

        /// <summary>
        /// ToLowerInvariant keeps the comparison the same in every locale. It is true whenever the
        /// region code differs from the preset key, and a null region code would throw.
        /// </summary>
        public static bool IsNotDefaultRegion
        {
            get
            {
                // string.Equals here compares ordinally and is case-sensitive. Only the region
                // code is lowercased before the comparison; the preset key is used as returned.
                return !AppIdentity.GetDeviceRegionCode().ToLowerInvariant().Equals(HttpSupport.EventKeys.LJsV9gas2yGi());
            }
        }

        /// <summary>
        /// Coroutine that downloads from the URL returned by the ccv key. It expects a flat JSON
        /// object and, on success, saves one named field into PlayerPrefs. Nothing is written on a
        /// network error, a null parse result or a missing field, so any value saved earlier stays
        /// in place.
        /// </summary>
        static IEnumerator FetchStoredAddress()
        {
            using UnityWebRequest request = UnityWebRequest.Get(HttpSupport.EventKeys.ccv());

            // Suspends the coroutine until the request completes. The using declaration disposes
            // the request once the method body exits.
            yield return request.SendWebRequest();

            if (request.result == UnityWebRequest.Result.Success)
            {
                // Newtonsoft converts scalar JSON values to strings, but a nested object or array
                // makes it throw. Nothing here catches that, so the coroutine ends without saving.
                // A body of literal null yields null, which the next check handles.
                var jsonResponse = JsonConvert.DeserializeObject<Dictionary<string, string>>(request.downloadHandler.text);

                if (jsonResponse != null && jsonResponse.TryGetValue(HttpSupport.EventKeys.SLD_4KNCpwQA(), out var address))
                {
                    // SetString without PlayerPrefs.Save; later reads in the same session see the
                    // new value at once.
                    PlayerPrefs.SetString(HttpSupport.EventKeys.XMASnfcXN1RX(), address);
                }
            }
        }

        /// <summary>
        /// Starts FetchStoredAddress through CoroutineManager but does not wait for it. The request
        /// finishes in later frames, so this call returns the address saved by an earlier request,
        /// or else the local IPv4 address. On a first run, only a later call can see the fetched
        /// value. Each call starts a new request.
        /// </summary>
        public static string ReadStoredAddressThird()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            // Computed, with its blocking DNS lookup, even when a saved value exists, because it
            // also serves as the default argument to GetString.
            var result = GetLocalIpv4Address();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.XMASnfcXN1RX()))
            {
                // Passing result as the default keeps the IPv4 address if the key is gone by the
                // time GetString runs.
                result = PlayerPrefs.GetString(HttpSupport.EventKeys.XMASnfcXN1RX(), result);
            }

            return result;
        }

        /// <summary>
        /// Same steps as ReadStoredAddressThird: launch a fetch, then return the saved value or the
        /// local IPv4 address.
        /// </summary>
        public static string ReadStoredAddressFourth()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            var result = GetLocalIpv4Address();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.XMASnfcXN1RX()))
            {
                result = PlayerPrefs.GetString(HttpSupport.EventKeys.XMASnfcXN1RX(), result);
            }

            return result;
        }

        /// <summary>
        /// Same steps as ReadStoredAddressThird: launch a fetch, then return the saved value or the
        /// local IPv4 address.
        /// </summary>
        public static string ReadStoredAddressSecond()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            var result = GetLocalIpv4Address();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.XMASnfcXN1RX()))
            {
                result = PlayerPrefs.GetString(HttpSupport.EventKeys.XMASnfcXN1RX(), result);
            }

            return result;
        }

        /// <summary>
        /// Same steps as ReadStoredAddressThird. The fetch it starts can only affect later calls,
        /// not this one's result.
        /// </summary>
        public static string ReadStoredAddress()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            var result = GetLocalIpv4Address();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.XMASnfcXN1RX()))
            {
                result = PlayerPrefs.GetString(HttpSupport.EventKeys.XMASnfcXN1RX(), result);
            }

            return result;
        }

        /// <summary>
        /// Same DNS walk, but takes the first InterNetworkV6 entry. It shares the UPjhgTnlBEH9
        /// fallback with the IPv4 lookups and logs errors with its own fjlqcuR0OCm0 prefix.
        /// </summary>
        public static string GetLocalIpv6Address()
        {
            var ipAddress = HttpSupport.EventKeys.UPjhgTnlBEH9();
            try
            {
                foreach (var addr in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        ipAddress = addr.ToString();
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                global::ErrorLog.Log(HttpSupport.EventKeys.fjlqcuR0OCm0() + e.Message);
            }

            return ipAddress;
        }

        /// <summary>
        /// Same steps as ReadStoredAddressThird: launch a fetch, then return the saved value or the
        /// local IPv4 address.
        /// </summary>
        public static string ReadStoredAddressAlt()
        {
            CoroutineManager.Instance.LaunchRoutine(FetchStoredAddress());
            var result = GetLocalIpv4Address();
            if (PlayerPrefs.HasKey(HttpSupport.EventKeys.XMASnfcXN1RX()))
            {
                result = PlayerPrefs.GetString(HttpSupport.EventKeys.XMASnfcXN1RX(), result);
            }

            return result;
        }
    }
}
