/*
 * Builds path strings by joining a fixed prefix, a segment taken from HttpSupport.EventKeys and a
 * fixed suffix. Prefix and suffix are read once when the class initializes, while each segment is
 * fetched again on every call, so methods that use the same segment return equal strings.
 */
using OPS.Obfuscator.Attribute;
using System.Runtime.CompilerServices;

namespace HttpRequests
{
	[NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
	[NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
	public class PathBuilder
	{
		/// <summary>
		/// Stored once at type initialization, so later values from EventKeys never reach the
		/// prefix.
		/// </summary>
		public static readonly string Prefix = HttpSupport.EventKeys.GetPrefix();

		public static readonly string Suffix = HttpSupport.EventKeys.GetSuffix();

		/// <summary>
		/// Gives the same result as GetRoot, ComposeDefaultPath, ComposeRelativePath and
		/// ComposeBasePath, since all of them use the default segment.
		/// </summary>
		public static string Root => Prefix + HttpSupport.EventKeys.GetDefaultSegment() + Suffix;

		[SpecialName]
		public static string GetRoot()
		{
			return Prefix + HttpSupport.EventKeys.GetDefaultSegment() + Suffix;
		}

		[SpecialName]
		public static string ComposeAlternateEndpointPath()
		{
			return Prefix + HttpSupport.EventKeys.GetAlternateSegment() + Suffix;
		}

		[SpecialName]
		public static string ComposeSecondaryPath()
		{
			return Prefix + HttpSupport.EventKeys.GetSecondarySegment() + Suffix;
		}

		[SpecialName]
		public static string ComposeDefaultPath()
		{
			return Prefix + HttpSupport.EventKeys.GetDefaultSegment() + Suffix;
		}

		[SpecialName]
		public static string ComposeEndpointPath()
		{
			// Matches ComposeAlternateEndpointPath and ComposeTrailingPath, which use the same
			// alternate segment.
			return Prefix + HttpSupport.EventKeys.GetAlternateSegment() + Suffix;
		}

		[SpecialName]
		public static string ComposeRelativePath()
		{
			return Prefix + HttpSupport.EventKeys.GetDefaultSegment() + Suffix;
		}

		[SpecialName]
		public static string ComposeTrailingPath()
		{
			return Prefix + HttpSupport.EventKeys.GetAlternateSegment() + Suffix;
		}

		[SpecialName]
		public static string ComposeBasePath()
		{
			return Prefix + HttpSupport.EventKeys.GetDefaultSegment() + Suffix;
		}

		[SpecialName]
		public static string ComposeExtendedPath()
		{
			// This is the only member that uses the extended segment, just as ComposeSecondaryPath
			// is the only one that uses the secondary segment.
			return Prefix + HttpSupport.EventKeys.GetExtendedSegment() + Suffix;
		}
	}
}
