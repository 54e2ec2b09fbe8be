namespace Sytarix
{
    public static class SessionKeys
    {
        private static readonly string sessionKey = System.Guid.NewGuid().ToString("N");

        /// <summary>
        /// The key of this run of the game: made once per process.
        /// </summary>
        public static string GetSessionKey()
        {
            return sessionKey;
        }
    }
}
