/*
 * Provides lookups on Dictionary<string, object> that match keys loosely. Both the requested key
 * and each stored key are normalized: one EventKeys string is replaced with another, then the
 * result is lowercased invariantly. The first stored key the enumeration yields whose normalized
 * form equals the requested one supplies the value. The three public methods share this logic and
 * differ at most in the message logged for a null dictionary.
 */
using System;
using System.Collections.Generic;

namespace HttpRequests
{
    public static class DictionaryKeyHelper
    {
        /// <summary>
        /// string.Replace is ordinal and case-sensitive and runs before lowercasing, so only the
        /// exact casing of the searched text is replaced. A null key would throw here; the public
        /// methods reject null first, and dictionary keys are never null.
        /// </summary>
        private static string NormalizeKey(string key)
        {
            return key.Replace(HttpSupport.EventKeys.OEdAOmbHQ1Ew(), HttpSupport.EventKeys.UPjhgTnlBEH9()).ToLowerInvariant();
        }

        public static bool TryGetValueIgnoringCase(this Dictionary<string, object> dictionary, string key, out object value)
        {
            // value is cleared first, so every false return leaves it null.
            value = null;

            if (dictionary == null)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.cmg());
                return false;
            }

            // Null, empty or whitespace keys return false without logging, unlike a null
            // dictionary.
            if (string.IsNullOrWhiteSpace(key))
                return false;

            var normalizedKey = NormalizeKey(key);

            // A linear scan that normalizes each stored key again on every call, so cost grows
            // with dictionary size. If two stored keys normalize alike, whichever the enumeration
            // reaches first wins.
            foreach (var kvp in dictionary)
            {
                if (NormalizeKey(kvp.Key) == normalizedKey)
                {
                    value = kvp.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same as TryGetValueIgnoringCase except for the message logged on a null dictionary.
        /// </summary>
        public static bool TryGetValueIgnoringCaseAlt1(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;

            if (dictionary == null)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.lG1m5xkF45JT());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
                return false;

            var normalizedKey = NormalizeKey(key);

            foreach (var kvp in dictionary)
            {
                if (NormalizeKey(kvp.Key) == normalizedKey)
                {
                    value = kvp.Value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Identical to TryGetValueIgnoringCase, including the logged message.
        /// </summary>
        public static bool TryGetValueIgnoringCaseAlt2(this Dictionary<string, object> dictionary, string key, out object value)
        {
            value = null;

            if (dictionary == null)
            {
                Logs.ErrorTextK(HttpSupport.EventKeys.cmg());
                return false;
            }

            if (string.IsNullOrWhiteSpace(key))
                return false;

            var normalizedKey = NormalizeKey(key);

            foreach (var kvp in dictionary)
            {
                if (NormalizeKey(kvp.Key) == normalizedKey)
                {
                    value = kvp.Value;
                    return true;
                }
            }

            return false;
        }
    }
}
