/*
 * Holds five values for one row and renders them through string.Format, with each method choosing
 * one of five format strings returned by HttpSupport.EventKeys. Every method passes the same
 * arguments in the same order, so {0} is Title, {1} Subtitle, {2} Detail, {3} Footer and {4}
 * Score. Many methods share a getter, so a method's name does not say which layout it applies.
 */
using OPS.Obfuscator.Attribute;

namespace HttpRequests
{
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class ReportRow
    {
        public string Title;

        public string Subtitle;

        public string Detail;

        public string Footer;

        /// <summary>
        /// Without a format specifier in the format string, Score is rendered with the current
        /// culture's default float formatting.
        /// </summary>
        public float Score;

        /// <summary>
        /// string.Format writes null fields as empty text, and a placeholder index above 4 throws
        /// FormatException because only five arguments are passed.
        /// </summary>
        public string FormatPlain()
        {
            return string.Format(HttpSupport.EventKeys.flLCifMSR0hm(), Title, Subtitle, Detail, Footer, Score);
        }

        /// <summary>
        /// Uses the same getter as FormatTabbed, FormatDefault and FormatNumbered.
        /// </summary>
        public string FormatCompact()
        {
            return string.Format(HttpSupport.EventKeys.tth1OLNp89FY(), Title, Subtitle, Detail, Footer, Score);
        }

        /// <summary>
        /// Shares its getter with FormatLabeled, FormatIndented and FormatSpaced.
        /// </summary>
        public string FormatVerbose()
        {
            return string.Format(HttpSupport.EventKeys.C9LOOHwrfnta(), Title, Subtitle, Detail, Footer, Score);
        }

        /// <summary>
        /// Same body as FormatPlain and FormatInline.
        /// </summary>
        public string FormatShort()
        {
            return string.Format(HttpSupport.EventKeys.flLCifMSR0hm(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatWide()
        {
            return string.Format(HttpSupport.EventKeys.So23K9hvtWUg(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatTabbed()
        {
            return string.Format(HttpSupport.EventKeys.tth1OLNp89FY(), Title, Subtitle, Detail, Footer, Score);
        }

        /// <summary>
        /// Fields are inserted as they are, with no escaping of commas or quotes.
        /// </summary>
        public string FormatCsv()
        {
            return string.Format(HttpSupport.EventKeys.So23K9hvtWUg(), Title, Subtitle, Detail, Footer, Score);
        }

        /// <summary>
        /// Shares the ddb getter with FormatQuoted and FormatPadded; any brackets come only from
        /// the format string.
        /// </summary>
        public string FormatBracketed()
        {
            return string.Format(HttpSupport.EventKeys.ddb(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatQuoted()
        {
            return string.Format(HttpSupport.EventKeys.ddb(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatAligned()
        {
            return string.Format(HttpSupport.EventKeys.So23K9hvtWUg(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatDefault()
        {
            return string.Format(HttpSupport.EventKeys.tth1OLNp89FY(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatPadded()
        {
            return string.Format(HttpSupport.EventKeys.ddb(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatLabeled()
        {
            return string.Format(HttpSupport.EventKeys.C9LOOHwrfnta(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatHeader()
        {
            return string.Format(HttpSupport.EventKeys.So23K9hvtWUg(), Title, Subtitle, Detail, Footer, Score);
        }

        /// <summary>
        /// Formats the whole row, not just the Footer field.
        /// </summary>
        public string FormatFooter()
        {
            return string.Format(HttpSupport.EventKeys.So23K9hvtWUg(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatInline()
        {
            return string.Format(HttpSupport.EventKeys.flLCifMSR0hm(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatIndented()
        {
            return string.Format(HttpSupport.EventKeys.C9LOOHwrfnta(), Title, Subtitle, Detail, Footer, Score);
        }

        public string FormatSpaced()
        {
            return string.Format(HttpSupport.EventKeys.C9LOOHwrfnta(), Title, Subtitle, Detail, Footer, Score);
        }

        /// <summary>
        /// No row index is passed, so any numbering must come from the format string itself.
        /// </summary>
        public string FormatNumbered()
        {
            return string.Format(HttpSupport.EventKeys.tth1OLNp89FY(), Title, Subtitle, Detail, Footer, Score);
        }
    }
}
