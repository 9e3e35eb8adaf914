/*
 * Shared read-only UI defaults: an upper and lower date bound, each parsed once from text with the
 * current culture, and Japanese and English culture objects reused for formatting.
 */
using System;
using System.Globalization;

namespace CampaignEditor.UI
{
    public static class Constants
    {
        public static readonly DateTime MaximumDefault = Convert.ToDateTime("2037/12/31");
        public static readonly DateTime MinimumDefault = Convert.ToDateTime("1753/01/01");

        public static readonly CultureInfo CultureJp = new CultureInfo("ja");
        public static readonly CultureInfo CultureEn = new CultureInfo("en");
    }
}
