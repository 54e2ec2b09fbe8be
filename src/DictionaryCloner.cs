using System.Collections.Generic;
using UnityEngine;

namespace HttpRequests
{
    /// <summary>
    /// Dictionary copies and the player's identity: the identifier added to every AppsFlyer event
    /// and the country.
    /// </summary>
    public class DictionaryCloner
    {
        /// <summary>
        /// The player's country, set by the game once it knows it. RevenueTracker picks the ARPU
        /// row by it.
        /// </summary>
        public static string Country;

        /// <summary>
        /// A shallow copy: the new dictionary holds the same keys and values, and later changes to
        /// either dictionary do not reach the other.
        /// </summary>
        public static Dictionary<TKey, TValue> Clone<TKey, TValue>(Dictionary<TKey, TValue> source)
        {
            return new Dictionary<TKey, TValue>(source);
        }

        /// <summary>
        /// The device's unique identifier, as the engine reports it.
        /// </summary>
        public static string GetIdentifier()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }
    }
}
