/*
 * Returns display values from a fixed two-entry table keyed by category and code.
 */
using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// The code master values the program uses.
    /// </summary>
    public class CodeMasterService : ICodeMasterService
    {
        private static readonly Dictionary<(string, string), string> Values = new Dictionary<(string, string), string>
        {
            { ("Constant", "DummyCampaignName"), "Campaign{0}" },
            { ("Constant", "DummyAdGroupName"), "AdGroup{0}" },
        };

        public string GetDisplayValue(string category, string code)
        {
            // A pair that is not in the table makes the indexer throw KeyNotFoundException. A hit
            // returns a format string, for example Campaign{0}.
            return Values[(category, code)];
        }
    }
}
