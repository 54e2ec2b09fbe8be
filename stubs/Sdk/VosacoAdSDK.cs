// Stand-in for the Vosaco ad SDK (AD.VosacoSDK, outside ad SDK): VosacoAdSDK.Initialize, the
// interstitial (InterstitialAd2) and the rewarded ad (RewardedAd), and the ItemRecord that an ad
// gives for a change. It records what it is asked (in Calls) and logs it. Initialize answers from
// what it is given: success when every credential is set. An ad's load ends a moment later on the
// SDK's own thread, where the ad becomes loaded and raises Changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HttpRequests;
using UnityEngine;

namespace AD.VosacoSDK
{
    public static class VosacoAdSDK
    {
        /// <summary>Every call, in order: the call and its arguments.</summary>
        public static readonly List<(string call, object[] args)> Calls = new List<(string, object[])>();

        public static void Initialize(string appId, string apiKey, string secretKey, string publisherId, Action<bool, string> onResult)
        {
            Record(nameof(Initialize), appId, apiKey, secretKey, publisherId);
            var given = new Dictionary<string, string> { { nameof(appId), appId }, { nameof(apiKey), apiKey }, { nameof(secretKey), secretKey }, { nameof(publisherId), publisherId } };
            string[] missing = given.Where(g => string.IsNullOrEmpty(g.Value)).Select(g => g.Key).ToArray();
            onResult?.Invoke(missing.Length == 0, missing.Length == 0 ? "initialized for app " + appId : "missing " + string.Join(", ", missing));
        }

        internal static void Record(string call, params object[] args)
        {
            lock (Calls) Calls.Add((call, args));
            Debug.Log("VosacoAdSDK: " + call + "(" + string.Join(", ", args) + ")");
        }
    }

    /// <summary>What an ad gives for a change: its kind, its unit and its state.</summary>
    public class ItemRecord
    {
        public string AdType;
        public string UnitId;
        public string State;
    }

    public abstract class VosacoAd
    {
        private string unitId;
        private string state = "Created";

        public event Action Changed;

        public void Setup(ReportRow row)
        {
            unitId = UnitOf(row);
            VosacoAdSDK.Record(GetType().Name + "." + nameof(Setup), unitId);
        }

        public void Load()
        {
            VosacoAdSDK.Record(GetType().Name + "." + nameof(Load), unitId);
            state = "Loading";
            Task.Run(async () =>
            {
                await Task.Delay(100);
                state = "Loaded";
                Changed?.Invoke();
            });
        }

        public ItemRecord CreateRecord() => new ItemRecord { AdType = GetType().Name, UnitId = unitId, State = state };

        protected abstract string UnitOf(ReportRow row);
    }

    /// <summary>The interstitial: its unit is the row's Detail.</summary>
    public class InterstitialAd2 : VosacoAd
    {
        protected override string UnitOf(ReportRow row) => row.Detail;
    }

    /// <summary>The rewarded ad: its unit is the row's Footer.</summary>
    public class RewardedAd : VosacoAd
    {
        protected override string UnitOf(ReportRow row) => row.Footer;
    }
}
