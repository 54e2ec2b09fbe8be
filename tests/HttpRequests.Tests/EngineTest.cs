using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HttpRequests.Tests
{
    /// <summary>
    /// Base of the tests: one player, so tests run one at a time. Each test starts with empty
    /// preferences, no recorded device calls and a desktop player, captures the console, and quits
    /// the player at its end.
    /// </summary>
    public abstract class EngineTest : IDisposable
    {
        protected readonly List<(string text, LogType type)> Logs = new List<(string, LogType)>();

        [ModuleInitializer]
        internal static void StartOnAndroidOnce()
        {
            // NativeLogRelay binds its Java helper once, in its static constructor, when the player
            // is Android; a test process starts as a desktop player and plays Android later.
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", "Android");
            RuntimeHelpers.RunClassConstructor(typeof(NativeLogRelay).TypeHandle);
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", null);
        }

        protected EngineTest()
        {
            PlayerPrefs.DeleteAll();
            lock (AndroidJavaObject.Calls) AndroidJavaObject.Calls.Clear();
            Application.logMessageReceived += Capture;
        }

        protected static void Platform(RuntimePlatform? platform) =>
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", platform?.ToString());

        protected bool Logged(LogType type, string part)
        {
            lock (Logs) return Logs.Exists(l => l.type == type && l.text.Contains(part));
        }

        private void Capture(string text, string stackTrace, LogType type)
        {
            lock (Logs) Logs.Add((text, type));
        }

        public virtual void Dispose()
        {
            FrameLoop.Quit();
            Application.logMessageReceived -= Capture;
            Platform(null);
            HttpRequests.Logs.IsLoggingEnabled = true;
            SDKConfig.IsPrintLog = true;
        }
    }
}
