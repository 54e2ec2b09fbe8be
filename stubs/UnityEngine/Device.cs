// Stand-in for what the engine reads off the device: SystemInfo, Screen, the language and the
// network state. Values come from this machine where it has them (host name, OS, processor count,
// memory, culture, network), else a fixed plain default. UnityEngine.iOS.Device stands for an
// iPhone that is not here: its generation is Unknown and its advertising id is all zeros.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Finnish, French, German, Greek, Hebrew, Hungarian, Indonesian, Italian, Japanese, Korean,
        Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak,
        Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified,
        ChineseTraditional, Unknown, Hindi
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public enum DeviceType
    {
        Unknown,
        Handheld,
        Console,
        Desktop
    }

    public enum NPOTSupport
    {
        None,
        Restricted,
        Full
    }

    public static partial class Application
    {
        /// <summary>The language of this machine's culture; Unknown where it names none.</summary>
        public static SystemLanguage systemLanguage =>
            Enum.TryParse(CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0], out SystemLanguage language) ? language : SystemLanguage.Unknown;

        public static NetworkReachability internetReachability =>
            NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
    }

    public static class Screen
    {
        public static int width => 1920;

        public static int height => 1080;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier =>
            File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;

        public static string deviceName => Environment.MachineName;

        public static string deviceModel => "PC";

        public static DeviceType deviceType => DeviceType.Desktop;

        public static string operatingSystem => RuntimeInformation.OSDescription;

        public static string processorType => RuntimeInformation.ProcessArchitecture.ToString();

        public static int processorCount => Environment.ProcessorCount;

        public static int processorFrequency => 0;

        /// <summary>Megabytes of memory, from /proc/meminfo where the machine has it.</summary>
        public static int systemMemorySize =>
            File.Exists("/proc/meminfo") ? (int)(long.Parse(File.ReadLines("/proc/meminfo").First().Split(' ', StringSplitOptions.RemoveEmptyEntries)[1]) / 1024) : 0;

        // No graphics device here: Unity's null device.
        public static string graphicsDeviceName => "Null Device";

        public static int graphicsDeviceID => 0;

        public static string graphicsDeviceType => "Null";

        public static string graphicsDeviceVendor => "Unknown";

        public static int graphicsDeviceVendorID => 0;

        public static string graphicsDeviceVersion => "NULL 1.0 [1.0]";

        public static int graphicsMemorySize => 0;

        public static bool graphicsMultiThreaded => false;

        public static int graphicsShaderLevel => 0;

        public static int maxTextureSize => 0;

        public static NPOTSupport npotSupport => NPOTSupport.None;
    }
}

namespace UnityEngine.iOS
{
    public enum DeviceGeneration
    {
        Unknown = 0
    }

    public static class Device
    {
        public static DeviceGeneration generation => DeviceGeneration.Unknown;

        public static string advertisingIdentifier => "00000000-0000-0000-0000-000000000000";
    }
}
