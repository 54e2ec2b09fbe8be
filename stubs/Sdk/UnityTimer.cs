// Replacement for the open-source UnityTimer package's Timer (namespace UnityTimer), which no
// registry serves: its own small code, written from the one call the plug-in makes. Timers run on
// the frame loop, in the Update of a hidden manager object, and die with it. The engine stand-in
// has no scaled game time, so both clocks read Time.realtimeSinceStartup.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityTimer
{
    public class Timer
    {
        private static Manager manager;

        private readonly float duration;
        private readonly Action onComplete;
        private readonly bool isLooped;
        private float startTime;

        private Timer(float duration, Action onComplete, bool isLooped)
        {
            this.duration = duration;
            this.onComplete = onComplete;
            this.isLooped = isLooped;
            startTime = Time.realtimeSinceStartup;
        }

        public bool isDone { get; private set; }

        /// <summary>Calls onComplete once duration seconds have passed, and again every duration seconds when looped.</summary>
        public static Timer Register(float duration, Action onComplete, Action<float> onUpdate = null, bool isLooped = false, bool useRealTime = false, MonoBehaviour autoDestroyOwner = null)
        {
            if (manager == null)
            {
                var holder = new GameObject(nameof(UnityTimer) + "." + nameof(Manager));
                UnityEngine.Object.DontDestroyOnLoad(holder);
                manager = holder.AddComponent<Manager>();
            }

            var timer = new Timer(duration, onComplete, isLooped);
            manager.timers.Add(timer);
            return timer;
        }

        private void Update()
        {
            float elapsed = Time.realtimeSinceStartup - startTime;
            if (elapsed < duration) return;
            onComplete?.Invoke();
            if (isLooped) startTime += duration;
            else isDone = true;
        }

        private class Manager : MonoBehaviour
        {
            internal readonly List<Timer> timers = new List<Timer>();

            private void Update()
            {
                foreach (Timer timer in timers.ToArray()) timer.Update();
                timers.RemoveAll(t => t.isDone);
            }
        }
    }
}
