/*
 * Holds one public integer tally, Total, which callers update directly.
 */
namespace HttpRequests
{
    using OPS.Obfuscator.Attribute;

    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class Counter
    {
        public int Total;
    }
}
