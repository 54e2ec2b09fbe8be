/*
 * Copies settings from string-keyed dictionaries into shared static state: four strings on
 * SDKConfig.Instance, one integer in Preferences, plus the enabled flag and an uppercase ID list
 * held in this class. Fifteen Apply methods run the same seven steps and differ only in which keys
 * and comparison strings they pass, forming five groups that share key sets. A step changes state
 * only when the helper reports its key found, and the string fields also need a non-empty value.
 * Every method writes the same targets, so when several run, the last one to supply a usable value
 * for a field wins. The rest of the class is interchangeable accessors for the enabled flag,
 * helpers that divide by fixed constants, and formatters that print a value divided by 1000, with
 * 9998 mapped to a fixed text instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace HttpRequests
{
    /// <summary>
    /// Has no instance members, so callers use the type name, and all Apply methods and accessors
    /// share the static fields declared further down; there is no locking or ordering logic, so
    /// call order alone decides the final values.
    /// </summary>
    public class TopOnConfigLoader
    {
        //------------------------------Initialize Parameters------------------------------//
        public static void ApplyTopOnConfigFromRemote(Dictionary<string, object> config)
        {
            // Uses the first key set, shared with ApplyTopOnConfig and ApplyTopOnConfigFromStore.
            // The seven steps are independent and run in fixed order: app ID, app key, video unit,
            // interstitial unit, integer preference, enabled flag and ID list. A key the helper
            // does not find skips only its own step, so an empty dictionary changes nothing and a
            // partial one changes only the matching fields.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.jM60ij44fv_j(), out var topAppValue))
            {
                // ToString is taken before the emptiness test, so non-string values such as
                // numbers are stored in their text form, e.g. an integer 12345 becomes "12345".
                var topAppIdString = topAppValue.ToString();
                // An entry that is present but empty counts as absent here, so the app ID stored
                // by an earlier call survives it.
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    // Writes straight into the shared SDKConfig singleton, so any later Apply
                    // method that finds its own app ID key will replace this value.
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key follows the same found-and-non-empty rule but is independent of the app
            // ID, so one source can change one field and keep the other.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.fq0EMEDrGd6K(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // The video unit ID is applied whether or not the two previous steps found anything;
            // no step depends on another.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.gMpVwfgJqkew(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // The interstitial unit ID lands in toponInterUnitId under the same rule; the local
            // variable name differs but the target field is what matters.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcn(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            // This value is parsed to an integer instead of stored as text, because it ends up in
            // Preferences.SetInt.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.NysSrc0DWarS(), out var utmMediumValue))
            {
                var utmMediumString = utmMediumValue.ToString();
                // int.TryParse with default styles uses the current culture and accepts
                // surrounding whitespace and a leading sign: "3" gives 3 and " 12 " gives 12,
                // while "3.0", "abc", an empty string or "3000000000" (beyond Int32 range) fail.
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    // The preference key is RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8,
                    // the same expression every Apply method uses, so all fifteen share one slot
                    // and the last successful parse wins.
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    // A failed parse stores nothing and only logs a fixed prefix followed by the
                    // raw text, so the integer kept from an earlier source survives a bad value.
                    Logs.LogLongTextG(HttpSupport.EventKeys.DdzcJzcEgGZa() + utmMediumString);
                }

            }

            // Unlike the string fields there is no emptiness guard: once this key is found the
            // flag is always assigned, so even an empty value sets it to false.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cJ0vJPDC3EmV(), out var customerStatusValue))
            {
                // string.Equals(string) is ordinal and case-sensitive: only text identical to the
                // comparison constant gives true, and a value that differs only in letter case, or
                // an object whose ToString differs, gives false.
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.cEGZEOTstLrl()) ? true : false;
            }

            // When found, the ID list is replaced rather than merged, so a value that yields no
            // pieces leaves an empty list.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dco(), out var topNoidsValue))
            {
                // The replacement runs before splitting, so it can create or remove separators.
                // The text is then split on ASCII and full-width commas and semicolons, empty
                // pieces are dropped, each piece is uppercased with the current culture and
                // duplicates are removed. Example: "ab,cd;AB，ef" gives AB, CD and EF. Whitespace
                // is not trimmed, so "ab, cd" gives "AB" and " CD".
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.uuqghKEV3Yrr(), HttpSupport.EventKeys.dcp()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList<string>();
            }
        }
        /// <summary>
        /// Uses the second key set, shared with ApplyTopOnConfigFromResponse and
        /// ApplyTopOnConfigFromMap. It has the same steps and targets as
        /// ApplyTopOnConfigFromRemote, so running it after that method replaces, field by field,
        /// whatever both sources supply.
        /// </summary>
        public static void ApplyTopOnConfigFromOverride(Dictionary<string, object> config)
        {
            // Only a found, non-empty value replaces the app ID; a dictionary with this key set to
            // "" leaves the ID loaded by an earlier source.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcq(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is looked up under this set's own key, independently of the app ID step
            // above.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Tp0jrsZeFzZW(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            //扩展的videoUnitID和InterUnitID
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.AGaofhinI2kJ(), out var toponVideoUnitValue))
            {
                // The value is converted to text first, so the emptiness test below applies to its
                // string form, not the raw object.
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                } 
            }

            // The interstitial unit step is independent of the video unit step, so a dictionary
            // can carry either one alone.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.lCrKz6hGoF6s(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            // Parsing uses the same rules as the first key set, but a failure is logged with a
            // different prefix call, so log lines show which key set produced the bad text.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.BRxXO6LVptZX(), out var utmMediumValue)) 
            {
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    // Same shared preference slot as every other Apply method; a value stored here
                    // is overwritten by any later source whose integer parses.
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.Z1kAj44k5OHs() + utmMediumString);
                }

            }

            // Found means assigned: if an earlier source enabled the flag and this one supplies
            // any non-matching text, the flag ends up false.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcr(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.dcs()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Aea1B_8J_8lS(), out var topNoidsValue))
            {
                // Same split, uppercase and dedupe pipeline with this set's own replacement pair;
                // whichever method last finds its list key decides the whole list.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.mZrfX2SlUkpJ(), HttpSupport.EventKeys.PTTjlAZSLfrf()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }


        /// <summary>
        /// Uses the third key set, which no other method here uses. Steps and targets match the
        /// other Apply methods, so its effect differs from theirs only in which keys are read and
        /// which strings are compared.
        /// </summary>
        public static void ApplyTopOnConfigFromLocal(Dictionary<string, object> config)
        {
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.KmemUzijY7uX(), out var topAppValue))
            {
                // A non-string entry is stored as its ToString text if that text is non-empty.
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // An app key that is found but empty is ignored, leaving the existing toponAppkey in
            // place.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.pkVF7FmUQedi(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // The video unit step runs whether or not the app ID or app key steps found anything.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcj(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // The interstitial unit ID follows the same rule: found and non-empty, otherwise no
            // change.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dck(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.kv92NZDPEh3n(), out var utmMediumValue))
            {
                var utmMediumString = utmMediumValue.ToString();
                // "-7" parses to -7 and is stored; "2147483648", one more than Int32.MaxValue,
                // fails, so only a log line results.
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    // This key set logs with its own prefix call, separate from the other sets.
                    Logs.LogLongTextG(HttpSupport.EventKeys.TwstjXh9LKS7() + utmMediumString);
                }

            }

            // The comparison string for this set is its own constant, so text that enables the
            // flag through one key set need not enable it through another.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.WsddjpqipzlK(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.dcl()) ? true : false;
            }

            // The value found here feeds the same topNoids field as every other method, despite
            // the different local variable name.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.WiU6wUoN5pHs(), out var toponAppids))
            {
                // Example: "x1；x2；X1" gives X1 and X2, because uppercasing turns the third piece
                // into a duplicate that Distinct removes.
                topNoids = toponAppids.ToString().Replace(HttpSupport.EventKeys.RLomWBBJOFcV(), HttpSupport.EventKeys.dcm()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }


        /// <summary>
        /// Uses the same keys, log prefix and comparison strings as ApplyTopOnConfigFromOverride,
        /// so for the same dictionary the two produce identical state.
        /// </summary>
        public static void ApplyTopOnConfigFromResponse(Dictionary<string, object> config)
        {
            // The app ID changes only for a found, non-empty value; otherwise whatever an earlier
            // Apply call wrote stays.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcq(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is replaced on the same terms and independently of the app ID.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Tp0jrsZeFzZW(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            //扩展的videoUnitID和InterUnitID
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.AGaofhinI2kJ(), out var toponVideoUnitValue))
            {
                // ToString on the found value produces the text tested and stored below.
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // A missing interstitial key leaves toponInterUnitId untouched, even if the video unit
            // above was just replaced.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.lCrKz6hGoF6s(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            // "08" parses to 8, since leading zeros are accepted; "8a" fails and reaches the log
            // branch.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.BRxXO6LVptZX(), out var utmMediumValue))
            {
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.Z1kAj44k5OHs() + utmMediumString);
                }
            }

            // Assigned whenever found, so this step can disable a flag that was enabled by
            // default.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcr(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.dcs()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Aea1B_8J_8lS(), out var topNoidsValue))
            {
                // The list is rebuilt from scratch each time the key is found; IDs from earlier
                // sources are discarded.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.mZrfX2SlUkpJ(), HttpSupport.EventKeys.PTTjlAZSLfrf()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }


        /// <summary>
        /// Uses the same key set as ApplyTopOnConfigFromOverride and ApplyTopOnConfigFromResponse.
        /// An empty dictionary is a no-op, and a partial one changes only the found keys.
        /// </summary>
        public static void ApplyTopOnConfigFromMap(Dictionary<string, object> config)
        {
            // The app ID is replaced only when the key is found and its text is non-empty.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcq(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is replaced on the same terms, without regard to the app ID step.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Tp0jrsZeFzZW(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            //扩展的videoUnitID和InterUnitID
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.AGaofhinI2kJ(), out var toponVideoUnitValue))
            {
                // The converted text is what the emptiness test below checks and what gets stored.
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // The interstitial unit step does not depend on the video unit step.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.lCrKz6hGoF6s(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            // A parsed value goes to the shared preference slot; text that fails to parse is only
            // logged, so the slot keeps its previous value.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.BRxXO6LVptZX(), out var utmMediumValue))
            {
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.Z1kAj44k5OHs() + utmMediumString);
                }

            }

            // The flag becomes true only for an exact, case-sensitive match with this set's
            // comparison string.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcr(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.dcs()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Aea1B_8J_8lS(), out var topNoidsValue))
            {
                // Example: "a;;b" gives A and B, because RemoveEmptyEntries drops the empty piece
                // between the two semicolons.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.mZrfX2SlUkpJ(), HttpSupport.EventKeys.PTTjlAZSLfrf()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }





        /// <summary>
        /// Uses the first key set with the same log prefix and comparison strings as
        /// ApplyTopOnConfigFromRemote and ApplyTopOnConfigFromStore, so the three leave identical
        /// state for the same input.
        /// </summary>
        public static void ApplyTopOnConfig(Dictionary<string, object> config)
        {
            // A found, non-empty app ID overwrites the shared SDKConfig value; anything else keeps
            // it.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.jM60ij44fv_j(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is applied under the same rule, independently of the app ID.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.fq0EMEDrGd6K(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // ToString output is both what gets tested and what gets stored.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.gMpVwfgJqkew(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // This step only runs when the helper reports the interstitial key present.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcn(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            // The integer preference is parsed with int.TryParse and written only on success.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.NysSrc0DWarS(), out var utmMediumValue))
            {
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    // The slot key is the ConfigValue5 + ConfigValue8 expression used by every
                    // Apply method.
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.DdzcJzcEgGZa() + utmMediumString);
                }

            }

            // When found, the comparison result replaces the flag whether it was true or false
            // before.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cJ0vJPDC3EmV(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.cEGZEOTstLrl()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dco(), out var topNoidsValue))
            {
                // ToList<string> builds a new list, so a caller holding the previous list would
                // not see the change.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.uuqghKEV3Yrr(), HttpSupport.EventKeys.dcp()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList<string>();
            }
        }
        /// <summary>
        /// Uses the fourth key set, shared with ApplyTopOnConfigFromFeed,
        /// ApplyTopOnConfigFromSettings and ApplyTopOnConfigFromPayload. It follows the same seven
        /// steps, so running it before another source lets that source override any field it
        /// supplies.
        /// </summary>
        public static void ApplyTopOnConfigFromDefaults(Dictionary<string, object> config)
        {
            // A found but empty app ID is skipped, leaving the previous value in place.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.JPvmknsX0AM5(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is applied separately; a dictionary can set it without an app ID.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.RX5AO5L1b9xf(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // toponVideoUnitId changes only for a found, non-empty value.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.h3r1bsWpy2jB(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // The interstitial unit ID follows the same rule and does not depend on the step
            // above.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.di_mMFdsZLnD(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.xYXntuTTWoCJ(), out var utmMediumValue))
            {
                // The conversion to text comes first, so a boxed integer 5 becomes "5" and then
                // parses back to 5.
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    // This key set has its own log prefix call, which tells its failures apart
                    // from other sets.
                    Logs.LogLongTextG(HttpSupport.EventKeys.b2hBYhDLO5mr() + utmMediumString);
                }

            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.N4zP1w3kbHYB(), out var customerStatusValue))
            {
                // Exact ordinal match against this set's comparison string; any other text stores
                // false.
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.Un7lyvGvk05G()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Nk45q8cstpRC(), out var topNoidsValue))
            {
                // Example: "id1,id2,ID1" gives ID1 and ID2, because uppercasing makes the third
                // piece a duplicate.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.fgodVboKE9Zk(), HttpSupport.EventKeys.Hxh61eStbjUy()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }


        /// <summary>
        /// Uses the first key set, the same as ApplyTopOnConfigFromRemote and ApplyTopOnConfig, so
        /// the effects are identical for the same dictionary.
        /// </summary>
        public static void ApplyTopOnConfigFromStore(Dictionary<string, object> config)
        {
            // The app ID is overwritten only by a found, non-empty text value.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.jM60ij44fv_j(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key step is independent of the app ID step.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.fq0EMEDrGd6K(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // A missing video unit key skips only this step; the later steps still run.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.gMpVwfgJqkew(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // The interstitial unit ID is replaced only if its text is non-empty.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcn(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.NysSrc0DWarS(), out var utmMediumValue))
            {
                var utmMediumString = utmMediumValue.ToString();
                // "+4" parses to 4 because a leading sign is allowed; "4,000" fails, since
                // thousands separators are not accepted by default.
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.DdzcJzcEgGZa() + utmMediumString);
                }

            }

            // Once the key is found the flag is always reassigned, true only on an exact match.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cJ0vJPDC3EmV(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.cEGZEOTstLrl()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dco(), out var topNoidsValue))
            {
                // A value made only of separators, e.g. ",;，", yields an empty list, and that
                // empty list replaces the previous one.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.uuqghKEV3Yrr(), HttpSupport.EventKeys.dcp()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList<string>();
            }
        }
        /// <summary>
        /// Uses the fourth key set, the same as ApplyTopOnConfigFromDefaults,
        /// ApplyTopOnConfigFromSettings and ApplyTopOnConfigFromPayload, so these four leave
        /// identical state for the same dictionary.
        /// </summary>
        public static void ApplyTopOnConfigFromFeed(Dictionary<string, object> config)
        {
            // The app ID changes only for a found, non-empty value.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.JPvmknsX0AM5(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is applied independently of the app ID, under the same emptiness rule.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.RX5AO5L1b9xf(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // The video unit ID is stored as the ToString text of the found value.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.h3r1bsWpy2jB(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // A missing key leaves toponInterUnitId as it was.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.di_mMFdsZLnD(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.xYXntuTTWoCJ(), out var utmMediumValue))
            {
                // Whitespace around digits is accepted: "\t9\n" parses to 9.
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.b2hBYhDLO5mr() + utmMediumString);
                }
            }

            // A value with different letter case from the comparison string stores false, because
            // the comparison is ordinal.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.N4zP1w3kbHYB(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.Un7lyvGvk05G()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Nk45q8cstpRC(), out var topNoidsValue))
            {
                // Uppercasing happens before Distinct, so "Ab,aB" collapses to the single entry
                // AB.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.fgodVboKE9Zk(), HttpSupport.EventKeys.Hxh61eStbjUy()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }

        /// <summary>
        /// Uses the fourth key set with the same steps, log prefix and comparison strings as the
        /// other three methods in that group.
        /// </summary>
        public static void ApplyTopOnConfigFromSettings(Dictionary<string, object> config)
        {
            // A found, non-empty app ID is copied into SDKConfig.Instance; an empty one is
            // ignored.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.JPvmknsX0AM5(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key step is independent of the other steps.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.RX5AO5L1b9xf(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // Only a non-empty text form of the found value replaces toponVideoUnitId.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.h3r1bsWpy2jB(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // The interstitial unit ID follows the same found-and-non-empty rule.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.di_mMFdsZLnD(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.xYXntuTTWoCJ(), out var utmMediumValue))
            {
                // The raw text is kept in a variable so the failure branch can log exactly what
                // was received.
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.b2hBYhDLO5mr() + utmMediumString);
                }
            }

            // Assigned whenever found; absent means the flag keeps its previous value, true by
            // default.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.N4zP1w3kbHYB(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.Un7lyvGvk05G()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Nk45q8cstpRC(), out var topNoidsValue))
            {
                // Full-width separators are handled too: "a，b；c" gives A, B and C.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.fgodVboKE9Zk(), HttpSupport.EventKeys.Hxh61eStbjUy()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }

        /// <summary>
        /// Uses the fourth key set, like ApplyTopOnConfigFromDefaults, ApplyTopOnConfigFromFeed and
        /// ApplyTopOnConfigFromSettings. Running it after one of them replaces every field the
        /// dictionary supplies.
        /// </summary>
        public static void ApplyTopOnConfigFromPayload(Dictionary<string, object> config)
        {
            // An empty app ID leaves the stored one in place.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.JPvmknsX0AM5(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is replaced only by a found, non-empty value.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.RX5AO5L1b9xf(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // The video unit ID is written only when its text form is non-empty.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.h3r1bsWpy2jB(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // The interstitial step runs even when earlier steps found nothing.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.di_mMFdsZLnD(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.xYXntuTTWoCJ(), out var utmMediumValue))
            {
                var utmMediumString = utmMediumValue.ToString();
                // "-0" parses to 0 and is stored; "1e3" fails, because exponent notation is not
                // part of the default integer style.
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.b2hBYhDLO5mr() + utmMediumString);
                }
            }

            // Comparison against this group's own constant decides the flag.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.N4zP1w3kbHYB(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.Un7lyvGvk05G()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Nk45q8cstpRC(), out var topNoidsValue))
            {
                // Duplicate IDs after uppercasing are removed, so the list never holds two equal
                // entries.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.fgodVboKE9Zk(), HttpSupport.EventKeys.Hxh61eStbjUy()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }

        /// <summary>
        /// Uses the fifth key set, shared with ApplyTopOnConfigFromBundle, ApplyTopOnConfigFromArgs
        /// and ApplyTopOnConfigFromCache. Steps, targets and the last-writer-wins result match
        /// every other Apply method.
        /// </summary>
        public static void ApplyTopOnConfigFromSource(Dictionary<string, object> config)
        {
            // The app ID is replaced only when the key is found with non-empty text.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cat(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is applied independently of the app ID.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcu(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // The video unit step runs regardless of the two steps above.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Ds9DLihDeW2y(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // A found but empty interstitial value is ignored.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.V7vAZ0epqAxC(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cau(), out var utmMediumValue))
            {
                // Parsing uses the current culture's sign symbols, since int.TryParse without a
                // provider takes them from there.
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    // This key set logs failures with its own prefix call, separate from the other
                    // four sets.
                    Logs.LogLongTextG(HttpSupport.EventKeys.TCZqTmqGvB1m() + utmMediumString);
                }

            }

            // When found, the flag is set from an exact, case-sensitive comparison with this set's
            // constant.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.fzffyyIQvZyR(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.i9SKn1wzCsMS()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.MDvr9steD2dP(), out var topNoidsValue))
            {
                // The list field is reassigned with a fresh list each time this key is found.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.OEdAOmbHQ1Ew(), HttpSupport.EventKeys.UPjhgTnlBEH9()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }

        /// <summary>
        /// Uses the fifth key set, the same as ApplyTopOnConfigFromSource, ApplyTopOnConfigFromArgs
        /// and ApplyTopOnConfigFromCache, so the four produce identical state for the same input.
        /// </summary>
        public static void ApplyTopOnConfigFromBundle(Dictionary<string, object> config)
        {
            // The app ID is written only from a found, non-empty value.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cat(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is written under the same rule, independently of the app ID.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcu(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // The text form of the found value is tested and stored.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Ds9DLihDeW2y(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // A missing key skips only this step.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.V7vAZ0epqAxC(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cau(), out var utmMediumValue))
            {
                // The string form is what int.TryParse sees, so a boxed double 2.0 becomes "2" and
                // parses, while 2.5 becomes "2.5" and fails.
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.TCZqTmqGvB1m() + utmMediumString);
                }
            }

            // The flag is set whenever the key is found, so this step can turn an enabled flag
            // off.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.fzffyyIQvZyR(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.i9SKn1wzCsMS()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.MDvr9steD2dP(), out var topNoidsValue))
            {
                // Example: "p;q;p" gives P and Q.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.OEdAOmbHQ1Ew(), HttpSupport.EventKeys.UPjhgTnlBEH9()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }
        /// <summary>
        /// Uses the fifth key set with the same steps as the rest of that group; an empty
        /// dictionary leaves all state unchanged.
        /// </summary>
        public static void ApplyTopOnConfigFromArgs(Dictionary<string, object> config)
        {
            // A found, non-empty app ID replaces the shared value.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cat(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // An empty app key entry keeps the earlier toponAppkey.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcu(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // The video unit ID is replaced only for non-empty text.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Ds9DLihDeW2y(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // The interstitial unit ID is independent of the video unit step.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.V7vAZ0epqAxC(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cau(), out var utmMediumValue))
            {
                // Only a successful parse reaches Preferences; everything else is logged.
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.TCZqTmqGvB1m() + utmMediumString);
                }

            }

            // An exact match stores true; any other found value stores false.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.fzffyyIQvZyR(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.i9SKn1wzCsMS()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.MDvr9steD2dP(), out var topNoidsValue))
            {
                // Pieces are not trimmed, so "x ; y" yields "X " and " Y" as two distinct entries.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.OEdAOmbHQ1Ew(), HttpSupport.EventKeys.UPjhgTnlBEH9()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }



        /// <summary>
        /// Uses the fifth key set, identical in behaviour to ApplyTopOnConfigFromSource,
        /// ApplyTopOnConfigFromBundle and ApplyTopOnConfigFromArgs.
        /// </summary>
        public static void ApplyTopOnConfigFromCache(Dictionary<string, object> config)
        {
            // The app ID is overwritten only by found, non-empty text.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cat(), out var topAppValue))
            {
                var topAppIdString = topAppValue.ToString();
                if (!string.IsNullOrEmpty(topAppIdString))
                {
                    SDKConfig.Instance.toponAppId = topAppIdString;
                }
            }

            // The app key is handled on the same terms, without regard to the app ID.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.dcu(), out var topAppKeyValue))
            {
                var topAppKeyIdString = topAppKeyValue.ToString();
                if (!string.IsNullOrEmpty(topAppKeyIdString))
                {
                    SDKConfig.Instance.toponAppkey = topAppKeyIdString;
                }
            }

            // The video unit step stands on its own.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.Ds9DLihDeW2y(), out var toponVideoUnitValue))
            {
                var toponVideoUnitIdString = toponVideoUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponVideoUnitIdString))
                {
                    SDKConfig.Instance.toponVideoUnitId = toponVideoUnitIdString;
                }
            }

            // Found but empty leaves toponInterUnitId unchanged.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.V7vAZ0epqAxC(), out var toponInsUnitValue))
            {
                var toponInterUnitIdString = toponInsUnitValue.ToString();
                if (!string.IsNullOrEmpty(toponInterUnitIdString))
                {
                    SDKConfig.Instance.toponInterUnitId = toponInterUnitIdString;
                }
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.cau(), out var utmMediumValue))
            {
                // "  42  " parses to 42, since whitespace on both sides is allowed.
                var utmMediumString = utmMediumValue.ToString();
                if (int.TryParse(utmMediumString, out var utmMedium))
                {
                    Preferences.SetInt(RemoteConfig.ConfigValue5 + RemoteConfig.ConfigValue8, utmMedium);
                }
                else
                {
                    Logs.LogLongTextG(HttpSupport.EventKeys.TCZqTmqGvB1m() + utmMediumString);
                }

            }

            // This assignment can override a flag set by a setter call made earlier.
            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.fzffyyIQvZyR(), out var customerStatusValue))
            {
                IsEnabled = customerStatusValue.ToString().Equals(HttpSupport.EventKeys.i9SKn1wzCsMS()) ? true : false;
            }

            if (DictionaryKeyHelper.TryGetValueIgnoringCase(config, HttpSupport.EventKeys.MDvr9steD2dP(), out var topNoidsValue))
            {
                // The replacement pair is applied before the split, so it can affect which
                // separators the split sees.
                topNoids = topNoidsValue.ToString().Replace(HttpSupport.EventKeys.OEdAOmbHQ1Ew(), HttpSupport.EventKeys.UPjhgTnlBEH9()).Split(new char[] { ',', ';', '，', '；' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpper()).Distinct().ToList();
            }
        }




        //------------------------------Parameters getters and setters------------------------------//
        public static bool IsEnabled // customerStatus
        {
            // Reads the one shared flag that every Apply method and every setter writes.
            get { return customerStatus; }
            // Plain assignment with no side effects; nothing here persists it, so it lasts until
            // the next setter call or an Apply call that finds a status key.
            set { customerStatus = value; }
        }

        /// <summary>
        /// Starts empty; Apply methods assign a new list instead of adding to this one, so after
        /// any Apply call that finds its list key it holds exactly that source's IDs.
        /// </summary>
        private static List<string> topNoids = new List<string>();
        /// <summary>
        /// Defaults to true, so the flag reads enabled until an Apply method finds a status key or
        /// a setter assigns it.
        /// </summary>
        private static bool customerStatus = true;
        /// <summary>
        /// Returned by every GetDefaultDelay variant and compared exactly by every FormatSeconds
        /// variant; readonly, so it cannot change after type initialisation.
        /// </summary>
        private static readonly double SentinelValue = 9998;

        /// <summary>
        /// Returns the same field as the IsEnabled getter, so the two are interchangeable.
        /// </summary>
        public static bool GetIsEnabled()
        {
            return customerStatus;
        }

        /// <summary>
        /// Like every SetIsEnabled variant, this is a single assignment to the shared flag; the
        /// variant a caller picks makes no difference to state.
        /// </summary>
        public static void SetIsEnabled(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Same single assignment as SetIsEnabled; there is no flag-specific logic.
        /// </summary>
        public static void SetIsEnabledFlag(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Assigns the shared flag directly; nothing triggers a refresh.
        /// </summary>
        public static void SetIsEnabledOnRefresh(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Same assignment as the other setters, and it does not load anything.
        /// </summary>
        public static void SetIsEnabledOnLoad(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Stores the given value and does not restore the true default by itself; pass true for
        /// that.
        /// </summary>
        public static void SetIsEnabledOnReset(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Only assigns the flag; nothing is saved.
        /// </summary>
        public static void SetIsEnabledOnSave(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Sets the passed value rather than inverting the current one, so calling it twice with
        /// true leaves true.
        /// </summary>
        public static void SetIsEnabledOnToggle(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Same assignment as every other setter.
        /// </summary>
        public static void SetIsEnabledOnUpdate(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Only assigns the flag; no Apply method is run.
        /// </summary>
        public static void SetIsEnabledOnApply(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// Plain double division never throws: 2368 gives 2, 0 gives 0, NaN stays NaN, and
        /// infinities stay infinite.
        /// </summary>
        public static double ScaleDelayBy1184(double value)
        {
            return value / 1184;
        }

        /// <summary>
        /// Fractional results are kept: 14422 gives 2 and 3605.5 gives 0.5.
        /// </summary>
        public static double ScaleDelayBy7211(double value)
        {
            return value / 7211;
        }

        /// <summary>
        /// Returns the sentinel rather than a computed delay, so passing its result to any
        /// FormatSeconds variant takes the fixed-text branch.
        /// </summary>
        public static double GetDefaultDelayAlt()
        {
            return SentinelValue;
        }

        /// <summary>
        /// 13770 gives 2 and 6885 gives 1.
        /// </summary>
        public static double ScaleDelayBy6885(double value)
        {
            return value / 6885;
        }

        /// <summary>
        /// Same sentinel as every other default-delay getter.
        /// </summary>
        public static double GetDefaultDelayLegacy()
        {
            return SentinelValue;
        }

        /// <summary>
        /// Returns the shared sentinel; the value does not vary with any state.
        /// </summary>
        public static double GetDefaultDelayMain()
        {
            return SentinelValue;
        }

        /// <summary>
        /// 5756 gives 2; negative inputs stay negative, e.g. -2878 gives -1.
        /// </summary>
        public static double ScaleDelayBy2878(double value)
        {
            return value / 2878;
        }

        /// <summary>
        /// The negative divisor flips the sign: 8368 gives -1 and -16736 gives 2.
        /// </summary>
        public static double ScaleDelayByMinus8368(double value)
        {
            return value / -8368;
        }

        /// <summary>
        /// 1076 gives 2 and 269 gives 0.5.
        /// </summary>
        public static double ScaleDelayBy538(double value)
        {
            return value / 538;
        }

        /// <summary>
        /// Dividing by 1000 turns 2500 into 2.5 and 750 into 0.75; every FormatSeconds variant uses
        /// this for its non-sentinel branch.
        /// </summary>
        public static double ToSeconds(double value)
        {
            return value / 1000;
        }

        /// <summary>
        /// Returns the sentinel, so its result formats as fixed text, not as a number.
        /// </summary>
        public static double GetDefaultDelayFallback()
        {
            return SentinelValue;
        }

        /// <summary>
        /// The sign is flipped: 19510 gives -2.
        /// </summary>
        public static double ScaleDelayByMinus9755(double value)
        {
            return value / -9755;
        }

        /// <summary>
        /// -12426 gives 2 and 6213 gives -1.
        /// </summary>
        public static double ScaleDelayByMinus6213(double value)
        {
            return value / -6213;
        }

        /// <summary>
        /// 8469 gives -1; zero gives negative zero, which ToString prints as "-0" on runtimes that
        /// keep its sign.
        /// </summary>
        public static double ScaleDelayByMinus8469(double value)
        {
            return value / -8469;
        }

        /// <summary>
        /// Sentinel value, same as the other getters.
        /// </summary>
        public static double GetDefaultDelayRetry()
        {
            return SentinelValue;
        }

        /// <summary>
        /// Returns the shared sentinel.
        /// </summary>
        public static double GetDefaultDelaySpare()
        {
            return SentinelValue;
        }

        /// <summary>
        /// 3210 gives -2.
        /// </summary>
        public static double ScaleDelayByMinus1605(double value)
        {
            return value / -1605;
        }

        /// <summary>
        /// -2470 gives 2.
        /// </summary>
        public static double ScaleDelayByMinus1235(double value)
        {
            return value / -1235;
        }

        /// <summary>
        /// 2680 gives 2.
        /// </summary>
        public static double ScaleDelayBy1340(double value)
        {
            return value / 1340;
        }

        /// <summary>
        /// 9629 gives -1.
        /// </summary>
        public static double ScaleDelayByMinus9629(double value)
        {
            return value / -9629;
        }

        /// <summary>
        /// -1844 gives 2.
        /// </summary>
        public static double ScaleDelayByMinus922(double value)
        {
            return value / -922;
        }

        /// <summary>
        /// Sentinel value; exact equality with it selects the text branch in the formatters.
        /// </summary>
        public static double GetDefaultDelayCurrent()
        {
            return SentinelValue;
        }

        /// <summary>
        /// Returns the shared sentinel.
        /// </summary>
        public static double GetDefaultDelayBackup()
        {
            return SentinelValue;
        }

        /// <summary>
        /// 6479 gives -1.
        /// </summary>
        public static double ScaleDelayByMinus6479(double value)
        {
            return value / -6479;
        }

        /// <summary>
        /// Same assignment as the other setters; it does not stop a later Apply call from
        /// overwriting the value.
        /// </summary>
        public static void SetIsEnabledOnInit(bool value)
        {
            customerStatus = value;
        }

        /// <summary>
        /// 1234 gives -2.
        /// </summary>
        public static double ScaleDelayByMinus617(double value)
        {
            return value / -617;
        }

        /// <summary>
        /// 10688 gives 2.
        /// </summary>
        public static double ScaleDelayBy5344(double value)
        {
            return value / 5344;
        }

        /// <summary>
        /// 8229 gives 1.
        /// </summary>
        public static double ScaleDelayBy8229(double value)
        {
            return value / 8229;
        }

        /// <summary>
        /// Sentinel value, identical to every GetDefaultDelay variant.
        /// </summary>
        public static double GetDefaultDelayExtra()
        {
            return SentinelValue;
        }

        /// <summary>
        /// Returns SentinelValue, so FormatSeconds(GetDefaultDelay()) yields the fixed text.
        /// </summary>
        public static double GetDefaultDelay()
        {
            return SentinelValue;
        }

        public static double Sentinel
        {
            // The read-only view of SentinelValue that the formatters compare against.
            get { return SentinelValue; }
        }

        /// <summary>
        /// 5644 gives -2.
        /// </summary>
        public static double ScaleDelayByMinus2822(double value)
        {
            return value / -2822;
        }

        public static string FormatSeconds(double value)
        {
            // double.Equals compares exactly: 9998 takes this branch, while 9998.0001 does not and
            // prints as 9.9980001.
            if (value.Equals(Sentinel))
            {
                // Sentinel input returns a fixed text from the key provider instead of a number;
                // FormatSecondsText and FormatSecondsCaption return the same text.
                return HttpSupport.EventKeys.dci();
            }
            // Invariant culture fixes the decimal separator, so 1500 prints "1.5" on any locale,
            // -500 prints "-0.5", and 0 prints "0".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsText(double value)
        {
            // Same sentinel test and output as FormatSeconds.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.dci();
            }
            // Non-sentinel values are divided by 1000 and printed invariantly: 250 gives "0.25".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsCaption(double value)
        {
            // Same behaviour as FormatSeconds, including the sentinel text.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.dci();
            }
            // 60000 gives "60".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsShort(double value)
        {
            // This group of four formatters returns a different fixed text for the sentinel than
            // FormatSeconds does; the numeric branch is the same.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.dct();
            }
            // 3000 prints "3".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsLabel(double value)
        {
            // Same sentinel text as FormatSecondsShort.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.dct();
            }
            // 1 prints "0.001".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsMark(double value)
        {
            // Sentinel handling matches FormatSecondsShort and FormatSecondsLabel.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.dct();
            }
            // Large values may switch to exponent form, e.g. 1e20 prints "1E+17".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsTag(double value)
        {
            // Same sentinel text as the other three formatters in this group.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.dct();
            }
            // -1500 prints "-1.5".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsLong(double value)
        {
            // Starts a third group, with its own fixed text for the sentinel; the numeric branch
            // is unchanged.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.NhqvdALZUAqy();
            }
            // 12345 prints "12.345".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsValue(double value)
        {
            // Same sentinel text as FormatSecondsLong.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.NhqvdALZUAqy();
            }
            // 100 prints "0.1".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsDisplay(double value)
        {
            // Shares its sentinel text with FormatSecondsLong and FormatSecondsValue.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.NhqvdALZUAqy();
            }
            // 9999 prints "9.999", since only exactly 9998 is treated as the sentinel.
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsRounded(double value)
        {
            // Starts a fourth group, with its own fixed text for the sentinel.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.cay();
            }
            // No rounding is applied here: 1234 prints "1.234" and 1 prints "0.001".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsNote(double value)
        {
            // Same sentinel text as FormatSecondsRounded.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.cay();
            }
            // 500 prints "0.5".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsBrief(double value)
        {
            // Same sentinel text as the other members of this group.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.cay();
            }
            // 2000 prints "2".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsPlain(double value)
        {
            // Shares the sentinel text with FormatSecondsRounded, Note and Brief.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.cay();
            }
            // -250 prints "-0.25".
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string FormatSecondsStatus(double value)
        {
            // The only formatter with this fixed text for the sentinel.
            if (value.Equals(Sentinel))
            {
                return HttpSupport.EventKeys.axqIEeZ09yTQ();
            }
            return ToSeconds(value).ToString(CultureInfo.InvariantCulture);
        }
    }
}
