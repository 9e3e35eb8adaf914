/*
 * Chooses the lowest free sequence number for a dummy campaign name. It uses the code-master
 * format cached in a static field, the campaign names already stored, and a regex built from that
 * same format.
 */
using CampaignEditor.Models.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace CampaignEditor.Data.Helpers
{
    public static class CampaignDataHelper
    {
        /// <summary>
        /// Shared by all callers for the life of the process once a non-empty value has been
        /// fetched. An empty value is fetched again on the next call.
        /// </summary>
        private static string _dummyCampaignNameFormat;

        public static string GetDummyCampaignName(IDataAccess dataAccess, ICodeMasterService codeMasterService)
        {
            if (string.IsNullOrEmpty(_dummyCampaignNameFormat))
            {
                _dummyCampaignNameFormat = codeMasterService.GetDisplayValue("Constant", "DummyCampaignName");
            }
            // The "%" wildcard narrows the SQL to names shaped like the format. The regex below
            // then keeps only names whose placeholder holds a positive number with no leading
            // zero.
            var likeCondition = string.Format(_dummyCampaignNameFormat, "%");

            var topNumberRegex = new Regex("^" + string.Format(_dummyCampaignNameFormat, "(?<Seq>[1-9][0-9]*)") + "$");

            int[] existingSequencySequence = dataAccess.Query<string>(
                $@"
                SELECT
                    campaignName AS 'campaignName' 
                FROM 
                    {EntityInfo.SponsoredSearch.Campaign.Table} AS CE
                WHERE
                    CE.campaignName LIKE :likeCondition;
                ",
                new Dictionary<string, object> { { "likeCondition", likeCondition } })
                .Where(x => topNumberRegex.IsMatch(x))
                .Select(x => Convert.ToInt32(topNumberRegex.Match(x).Groups["Seq"].Captures[0].ToString().Replace(string.Format(_dummyCampaignNameFormat, string.Empty), string.Empty)))
                .Distinct()
                .OrderBy(x => x)
                .ToArray();

            // Walks the sorted, distinct numbers while they continue 1, 2, 3 and so on. For
            // example, existing 1, 2, 4 gives 3, and no existing numbers gives 1.
            int num = 1;
            foreach (var item in existingSequencySequence)
            {
                if (num != item) break;
                num += 1;
            }

            return string.Format(_dummyCampaignNameFormat, num);
        }
    }
}
