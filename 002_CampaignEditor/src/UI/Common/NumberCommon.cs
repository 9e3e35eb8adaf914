using System.Text.RegularExpressions;

namespace CampaignEditor.UI.Common
{
    public static class NumberCommon
    {
        /// <summary>
        /// Accepts any number of leading minus signs and requires a final digit: "1,234" gives
        /// "1234", while "12." gives null.
        /// </summary>
        private static readonly Regex NumberRegex = new Regex("^-*([0-9,.])*([0-9])$");
        /// <summary>
        /// At most one minus sign and one dot, and the dot may end the text: "-1,234." gives
        /// "-1234.".
        /// </summary>
        private static readonly Regex DecimalNumberRegex = new Regex(@"^-?[0-9,]+\.?[0-9]*$");

        public static string ToLongText(this string text)
        {
            return ToNumberText(text, NumberRegex);
        }

        public static string ToDecimalText(this string text)
        {
            return ToNumberText(text, DecimalNumberRegex);
        }

        private static string ToNumberText(string text, Regex pattern)
        {
            if (!pattern.IsMatch(text))
            {
                return null;
            }

            // Both patterns are anchored, so the match is the whole text. Only commas are removed.
            return pattern.Match(text).ToString().Replace(",", string.Empty);
        }
    }
}
