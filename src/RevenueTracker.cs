/*
 * Keeps the latest list of ad revenue records pushed by RemoteConfigSource and, outside the
 * editor, looks up on a repeating timer the record for the current country and ad network, sending
 * its ARPU to analytics when positive. SubscribeRevenueFeed wires the callback; each
 * OnRevenueFeedUpdated call replaces the shared revenueUnits list that ReportArpu reads on every
 * tick. Matching compares keys with whitespace removed and lowercased, and falls back to rows
 * under a default country key.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System.Globalization;

namespace HttpRequests
{
    public class RevenueTracker
    {
        public static RevenueTracker Instance { get; private set; } = new RevenueTracker();

        private static readonly string ArpuEventName = HttpSupport.EventKeys.UPjhgTnlBEH9();
        /// <summary>
        /// Starts empty, so lookups return null until a feed arrives; the list passed in is stored
        /// by reference.
        /// </summary>
        private List<AdRevenueRecord> revenueUnits = new();
        private UnityTimer.Timer arpuTimer;

        public void SubscribeRevenueFeed()
        {
            RemoteConfigSource.SubscribeArpuFeed(OnRevenueFeedUpdated);
        }

        /// <summary>
        /// Records are stored before the editor check, so in the editor they are kept but no timer
        /// starts and nothing is reported.
        /// </summary>
        public void OnRevenueFeedUpdated(List<AdRevenueRecord> records)
        {
            revenueUnits = records;
            if (Application.isEditor)
                return;
            Logs.LogLongTextG(HttpSupport.EventKeys.o3SzCj5BD19b());
            // Repeats every 60 seconds. Only the first feed update registers the timer; later
            // ones replace the records it reads.
            arpuTimer ??= UnityTimer.Timer.Register(60f, ReportArpu, null, true, true, null);
        }

        /// <summary>
        /// No matching record, or an arpu of zero or below, sends nothing; exceptions are logged
        /// instead of leaving the timer callback.
        /// </summary>
        private void ReportArpu()
        {
            try
            {
                var country = DictionaryCloner.Country;
                var networkName = AnalyticsReporter.AdNetworkName;
                float arpu = 0f;

                AdRevenueRecord record = FindMatchingUnit(revenueUnits, country, networkName);

                if (record != null)
                {
                    arpu = record.arpu;
                }

                if (arpu > 0f)
                {
                    // Invariant culture keeps a dot as decimal separator, e.g. 0.25f becomes
                    // "0.25" on any device locale.
                    AnalyticsReporter.SendNetworkValueEvent(ArpuEventName, arpu.ToString(CultureInfo.InvariantCulture), country, networkName);
                }
            }
            catch (Exception e)
            {
                Logs.ErrorTextK(string.Format(HttpSupport.EventKeys.UFLg9f6MRYKT(), e));
            }
        }

        /// <summary>
        /// Searches rows for the exact country first, then rows under the default key; in each
        /// group the first row with the same network wins, e.g. "US"/"Admob" falls back to default
        /// rows when no "us" row has "admob". Returns null if neither group matches.
        /// </summary>
        public AdRevenueRecord FindMatchingUnit(List<AdRevenueRecord> units, string country, string networkName)
        {
            var normalizedCountry = NormalizeKey(country);
            var normalizedNetwork = NormalizeKey(networkName);

            var countryUnits = units.Where(unit => NormalizeKey(unit.country) == normalizedCountry).ToList();
            if (countryUnits.Count > 0)
            {
                var countryMatch = countryUnits.FirstOrDefault(unit => NormalizeKey(unit.networkNameStr) == normalizedNetwork);
                if (countryMatch != null)
                {
                    return countryMatch;
                }
            }

            var defaultUnits = units.Where(unit => NormalizeKey(unit.country) == NormalizeKey(HttpSupport.EventKeys.D4huikSXA4RQ())).ToList();
            if (defaultUnits.Count > 0)
            {
                var defaultMatch = defaultUnits.FirstOrDefault(unit => NormalizeKey(unit.networkNameStr) == normalizedNetwork);
                if (defaultMatch != null)
                {
                    return defaultMatch;
                }
            }
            return null;
        }

        /// <summary>
        /// Null becomes empty, so a record with null country matches a null current country; "Unity
        /// Ads" becomes "unityads".
        /// </summary>
        private string NormalizeKey(string value)
        {
            if (value == null)
                return string.Empty;
            return new string(value.Where(c => !(char.IsWhiteSpace(c))).ToArray()).ToLowerInvariant();
        }
    }
}
