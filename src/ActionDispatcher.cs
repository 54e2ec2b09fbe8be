using System;

namespace HttpRequests
{
    /// <summary>
    /// Hands a number from the game to every handler registered here: the game raises Registered
    /// with it.
    /// </summary>
    public class ActionDispatcher
    {
        public static Action<int> Registered;

        public static void Register(Action<int> handler)
        {
            Registered += handler;
        }
    }
}
