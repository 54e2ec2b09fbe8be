// Stand-in for the obfuscator's attributes (OPS.Obfuscator.Attribute): markers only, with no effect.
namespace OPS.Obfuscator.Attribute
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class NotObfuscatedCauseAttribute : System.Attribute
    {
        public NotObfuscatedCauseAttribute(string cause) { }
    }

    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class DoNotObfuscateClassAttribute : System.Attribute
    {
    }
}
