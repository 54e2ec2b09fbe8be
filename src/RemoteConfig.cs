/*
 * Fetches eight strings from the HttpSupport.EventKeys getters once and exposes them as read-only
 * static fields, so callers reuse the cached values.
 */
namespace HttpRequests
{
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class RemoteConfig
    {
        /// <summary>
        /// These initializers run in declaration order, no later than the first field read. If any
        /// getter throws, every access to this class fails with TypeInitializationException.
        /// </summary>
        public static readonly string ConfigValue1 = HttpSupport.EventKeys.GetConfigValue1();
        public static readonly string ConfigValue2 = HttpSupport.EventKeys.GetConfigValue2();
        public static readonly string ConfigValue3 = HttpSupport.EventKeys.GetConfigValue3();
        public static readonly string ConfigValue4 = HttpSupport.EventKeys.GetConfigValue4();
        public static readonly string ConfigValue5 = HttpSupport.EventKeys.GetConfigValue5();
        public static readonly string ConfigValue6 = HttpSupport.EventKeys.GetConfigValue6();
        public static readonly string ConfigValue7 = HttpSupport.EventKeys.GetConfigValue7();
        public static readonly string ConfigValue8 = HttpSupport.EventKeys.GetConfigValue8();
    }
}
