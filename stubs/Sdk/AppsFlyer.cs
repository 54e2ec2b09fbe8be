// Stand-in for the AppsFlyer attribution SDK (AppsFlyerSDK.AppsFlyer), an outside service that
// can't be had here: only the members the plug-in calls. It records every call it is given (in
// Calls) and logs it, and answers nothing.
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace AppsFlyerSDK
{
    public static class AppsFlyer
    {
        /// <summary>Every call made on the SDK, in order: the member and its arguments.</summary>
        public static readonly List<(string member, object[] args)> Calls = new List<(string, object[])>();

        public static void setIsDebug(bool shouldEnable) => Record(nameof(setIsDebug), shouldEnable);

        public static void initSDK(string devKey, string appID, MonoBehaviour gameObject) => Record(nameof(initSDK), devKey, appID, gameObject);

        public static void startSDK() => Record(nameof(startSDK));

        public static void sendEvent(string eventName, Dictionary<string, string> eventValues) => Record(nameof(sendEvent), eventName, eventValues);

        private static void Record(string member, params object[] args)
        {
            lock (Calls) Calls.Add((member, args));
            Debug.Log("AppsFlyer." + member + " " + string.Join(" ", System.Array.ConvertAll(args, a => a is Dictionary<string, string> d ? JsonConvert.SerializeObject(d) : a?.ToString())));
        }
    }
}
