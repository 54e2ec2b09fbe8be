// Stand-in for the obfuscator's attributes (OPS.Obfuscator.Attribute): markers only, with no effect.
namespace OPS.Obfuscator.Attribute
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class NotObfuscatedCauseAttribute : System.Attribute
    {
        public NotObfuscatedCauseAttribute(string cause) { Cause = cause; }

        public string Cause { get; }
    }

    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class DoNotObfuscateClassAttribute : System.Attribute
    {
    }
}
