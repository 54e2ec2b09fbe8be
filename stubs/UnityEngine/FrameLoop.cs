// Stand-in for the Unity player loop: the small frame loop that plays the engine's part. It calls
// the [RuntimeInitializeOnLoadMethod] hooks, Awake when a component is added, Start before its
// first Update, Update each frame, resumes coroutines, destroys objects at the end of a frame and
// calls OnApplicationQuit on quit. Messages are found by name, as Unity finds them.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class FrameLoop
    {
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Object> toDestroy = new List<Object>();
        private static readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();
        internal static int frameCount;

        /// <summary>Calls every [RuntimeInitializeOnLoadMethod] method of the assembly, in Unity's load order.</summary>
        public static void LoadAssembly(Assembly assembly)
        {
            RuntimeInitializeLoadType[] order =
            {
                RuntimeInitializeLoadType.SubsystemRegistration, RuntimeInitializeLoadType.AfterAssembliesLoaded,
                RuntimeInitializeLoadType.BeforeSplashScreen, RuntimeInitializeLoadType.BeforeSceneLoad,
                RuntimeInitializeLoadType.AfterSceneLoad
            };
            var hooks = assembly.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Select(m => (method: m, attribute: m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>()))
                .Where(h => h.attribute != null)
                .OrderBy(h => Array.IndexOf(order, h.attribute.loadType));
            foreach (var hook in hooks) Invoke(() => hook.method.Invoke(null, null));
        }

        /// <summary>Runs frames until the condition holds or the time is up; true when it held.</summary>
        public static bool RunUntil(Func<bool> condition, double seconds)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.UtcNow >= end) return false;
                Tick();
                Thread.Sleep(5);
            }

            return true;
        }

        public static void Run(double seconds) => RunUntil(() => false, seconds);

        /// <summary>Moves the player's clock on by the given seconds, as if they had passed, then runs one frame.</summary>
        public static void Skip(double seconds)
        {
            Time.skipped += seconds;
            Tick();
        }

        /// <summary>One frame: posted work, Start, Update, coroutines, then the destroyed objects.</summary>
        public static void Tick()
        {
            frameCount++;
            while (posted.TryDequeue(out Action action)) Invoke(action);
            var live = behaviours.Where(b => b && b.enabled).ToList();
            foreach (var behaviour in live.Where(b => !b.started))
            {
                behaviour.started = true;
                SendMessage(behaviour, "Start");
            }

            foreach (var behaviour in live) SendMessage(behaviour, "Update");
            foreach (var coroutine in coroutines.ToList())
            {
                if (!coroutine.done && coroutine.Ready) coroutine.Step();
            }

            coroutines.RemoveAll(c => c.done);
            DestroyPending();
        }

        /// <summary>Quits the player: OnApplicationQuit reaches every component, then all are destroyed.</summary>
        public static void Quit()
        {
            foreach (var behaviour in behaviours.ToList()) SendMessage(behaviour, "OnApplicationQuit");
            foreach (var behaviour in behaviours.ToList()) Destroy(behaviour.gameObject);
            DestroyPending();
        }

        /// <summary>Hands work from another thread to the next frame, on the loop's thread.</summary>
        public static void Post(Action action) => posted.Enqueue(action);

        internal static void Register(MonoBehaviour behaviour)
        {
            int order = OrderOf(behaviour);
            int index = behaviours.FindLastIndex(b => OrderOf(b) <= order) + 1;
            behaviours.Insert(index, behaviour);
            SendMessage(behaviour, "Awake");
            SendMessage(behaviour, "OnEnable");
        }

        internal static void Destroy(Object obj)
        {
            if (obj != null && !toDestroy.Contains(obj)) toDestroy.Add(obj);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (var coroutine in coroutines)
            {
                if (coroutine.owner == (object)owner && (routine == null || coroutine.routine == routine))
                    coroutine.done = true;
            }
        }

        private static void DestroyPending()
        {
            foreach (var obj in toDestroy.ToList())
            {
                var parts = obj is GameObject go ? go.components.Cast<Object>().Append(go) : new[] { obj };
                foreach (var part in parts.Where(p => !p.destroyed))
                {
                    if (part is MonoBehaviour behaviour)
                    {
                        SendMessage(behaviour, "OnDestroy");
                        StopCoroutines(behaviour, null);
                        behaviours.Remove(behaviour);
                    }

                    part.destroyed = true;
                }
            }

            toDestroy.Clear();
        }

        private static int OrderOf(MonoBehaviour behaviour) => behaviour.GetType().GetCustomAttribute<DefaultExecutionOrder>()?.order ?? 0;

        private static void SendMessage(MonoBehaviour behaviour, string message)
        {
            for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method == null) continue;
                Invoke(() => method.Invoke(behaviour, null));
                return;
            }
        }

        private static void Invoke(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Debug.LogException(ex is TargetInvocationException { InnerException: { } inner } ? inner : ex);
            }
        }
    }
}
