/*
 * Carries an amount, label, weight and unit and renders them as text through string.Format, taking
 * the format string from EventKeys. FormatDefault uses EventKeys.DefaultFormat; ToText,
 * ToDisplayText, ToLogText, ToReportText and ToSummaryText all use EventKeys.ValueFormat with the
 * same arguments, so they return identical text.
 */
using HttpSupport;
using UnityEngine;

namespace HttpRequests
{
    using OPS.Obfuscator.Attribute;

    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class Measurement
    {
        public double Amount;
        public string Label;
        public double Weight;
        public string Unit;

        public string FormatDefault()
        {
            // Argument order fixes placeholder meaning: {0} Amount, {1} Label, {2} Weight, {3}
            // Unit; a format citing {4} or higher throws FormatException.
            return string.Format(
                EventKeys.DefaultFormat()
                , Amount
                , Label
                , Weight
                , Unit);
        }

        public string ToText()
        {
            return string.Format(
                EventKeys.ValueFormat()
                , Amount
                , Label
                , Weight
                , Unit);
        }

        public string ToDisplayText()
        {
            return string.Format(
                EventKeys.ValueFormat()
                , Amount
                , Label
                , Weight
                , Unit);
        }

        public string ToLogText()
        {
            return string.Format(
                EventKeys.ValueFormat()
                , Amount
                , Label
                , Weight
                , Unit);
        }

        /// <summary>
        /// Stores the values as given, without checks; a null label or unit later formats as empty
        /// text.
        /// </summary>
        public Measurement(
            double amount
            , string label
            , double weight
            , string unit)
        {
            Amount = amount;
            Label = label;
            Weight = weight;
            Unit = unit;
        }

        public string ToReportText()
        {
            return string.Format(
                EventKeys.ValueFormat()
                , Amount
                , Label
                , Weight
                , Unit);
        }

        public string ToSummaryText()
        {
            return
                string.Format(
                    EventKeys.ValueFormat()
                    , Amount
                    , Label
                    , Weight
                    , Unit);
        }
    }
}
