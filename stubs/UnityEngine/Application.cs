// Stand-in for the Unity engine's static services: Application, Debug, Time, Mathf and PlayerPrefs.
// Application.platform comes from the UNITY_PLATFORM environment variable (a RuntimePlatform
// name); by default it is a desktop player, and isEditor holds only on an editor platform.
// Application.absoluteURL comes from UNITY_ABSOLUTE_URL.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
        NaCl = 21
    }

    public enum LogType
    {
        Error = 0,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>Raised for every line that the console gets, on the thread that logged it.</summary>
        public static event LogCallback logMessageReceived;

        public static RuntimePlatform platform =>
            Enum.TryParse(Environment.GetEnvironmentVariable("UNITY_PLATFORM"), out RuntimePlatform value) ? value : RuntimePlatform.LinuxPlayer;

        /// <summary>The address the player was loaded from; the base of every URL with no scheme.</summary>
        public static string absoluteURL => Environment.GetEnvironmentVariable("UNITY_ABSOLUTE_URL") ?? "http://127.0.0.1/";

        public static bool isEditor => platform == RuntimePlatform.OSXEditor || platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.LinuxEditor;

        internal static void RaiseLog(string condition, string stackTrace, LogType type) => logMessageReceived?.Invoke(condition, stackTrace, type);
    }

    public interface ILogger
    {
        bool logEnabled { get; set; }

        void Log(LogType logType, object message);
    }

    public static class Debug
    {
        private sealed class ConsoleLogger : ILogger
        {
            private readonly object gate = new object();

            public bool logEnabled { get; set; } = true;

            public void Log(LogType logType, object message)
            {
                if (!logEnabled) return;
                string text = message?.ToString() ?? "Null";
                lock (gate) Console.WriteLine(logType == LogType.Log ? text : logType + ": " + text);
                Application.RaiseLog(text, Environment.StackTrace, logType);
            }
        }

        public static ILogger unityLogger { get; } = new ConsoleLogger();

        public static void Log(object message) => unityLogger.Log(LogType.Log, message);

        public static void LogWarning(object message) => unityLogger.Log(LogType.Warning, message);

        public static void LogError(object message) => unityLogger.Log(LogType.Error, message);

        public static void LogException(Exception exception) => unityLogger.Log(LogType.Exception, exception);
    }

    public static class Time
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        internal static double skipped;

        public static float realtimeSinceStartup => (float)(clock.Elapsed.TotalSeconds + skipped);
    }

    public static class Mathf
    {
        public static int Min(int a, int b) => a < b ? a : b;
    }

    /// <summary>The player's preferences, kept in memory for the life of the process.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static bool HasKey(string key) { lock (values) return values.ContainsKey(key); }

        public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);

        public static void SetInt(string key, int value) => Set(key, value);

        public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);

        public static void SetString(string key, string value) => Set(key, value);

        public static void DeleteAll() { lock (values) values.Clear(); }

        public static void Save() { }

        private static T Get<T>(string key, T defaultValue) { lock (values) return values.TryGetValue(key, out object value) && value is T typed ? typed : defaultValue; }

        private static void Set(string key, object value) { lock (values) values[key] = value; }
    }
}
