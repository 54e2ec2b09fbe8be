using UnityEngine;

namespace HttpRequests
{
    /// <summary>
    /// The project's wrapper of the player's preferences (PlayerPrefs), for the ad settings.
    /// </summary>
    public static class Preferences
    {
        public static bool HasKey(string key)
        {
            return PlayerPrefs.HasKey(key);
        }

        public static void SetInt(string key, int value)
        {
            PlayerPrefs.SetInt(key, value);
        }

        public static int GetInt(string key)
        {
            return PlayerPrefs.GetInt(key);
        }
    }
}
