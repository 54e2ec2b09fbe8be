using AD.VosacoSDK;
using System.Collections.Generic;
using UnityEngine;

namespace HttpRequests
{
    /// <summary>
    /// Takes the ad SDK's records from any thread and handles them on the main thread: each frame
    /// its Update drains the queue and logs every record. The engine creates its host when the
    /// plug-in loads, so no thread but the main one makes a GameObject.
    /// </summary>
    public class MainThreadDispatcher : MonoBehaviour
    {
        private static readonly Queue<ItemRecord> pending = new Queue<ItemRecord>();
        private static MainThreadDispatcher instance;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        private static void CreateHost()
        {
            if (instance != null) return;
            var holder = new GameObject(nameof(MainThreadDispatcher));
            DontDestroyOnLoad(holder);
            instance = holder.AddComponent<MainThreadDispatcher>();
        }

        /// <summary>
        /// Safe from any thread. Records queued before the host exists wait for its first frame.
        /// </summary>
        public static void Enqueue(ItemRecord item)
        {
            lock (pending) pending.Enqueue(item);
        }

        private void Update()
        {
            while (true)
            {
                ItemRecord item;
                lock (pending)
                {
                    if (pending.Count == 0) return;
                    item = pending.Dequeue();
                }
                Logs.LogObjectPayloadA(nameof(ItemRecord), item);
            }
        }
    }
}
