/*
 * Parses date text in one of three fixed layouts, using the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CampaignEditor.Base
{
    public static class DateFormatHelper
    {
        /// <summary>
        /// The separators used by the slash and dash entries of Formats.
        /// </summary>
        public static IEnumerable<string> AvailSeparators { get; } = new[] { "/", "-" };

        private static readonly string[] Formats = { "yyyyMMdd", "yyyy/M/d", "yyyy-M-d" };

        /// <summary>
        /// Null when the text is in none of the formats.
        /// </summary>
        public static DateTime? TryParseMultiFormat(string text)
        {
            // The whole text must match one layout, otherwise the result is null.
            if (DateTime.TryParseExact(text, Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            {
                return date;
            }

            return null;
        }
    }
}
