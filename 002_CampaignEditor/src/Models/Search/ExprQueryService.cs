using System;

namespace CampaignEditor.Models.Search
{
    /// <summary>
    /// Printing policy for query text, keyed by property name.
    /// </summary>
    public class ExprQueryService
    {
        /// <summary>
        /// Whether a value of the named property is printed in double quotes; unset means quoted.
        /// An empty value is always quoted.
        /// </summary>
        public Func<string, bool> NeedWrapDoubleQuartCheckFunc { get; set; }

        /// <summary>
        /// Whether the named property holds dates.
        /// </summary>
        public Func<string, bool> IsDateTypeFunc { get; set; }
    }
}
