/*
 * Builds the dummy ad group name from the code-master "Constant"/"DummyAdGroupName" format,
 * filling its placeholder with an empty string.
 */
using CampaignEditor.Models.Services;

namespace CampaignEditor.Data.Helpers
{
    public static class AdGroupDataHelper
    {
        public static string GetDummyName(IDataAccess dataAccess, ICodeMasterService codeMasterService)
        {
            return string.Format(codeMasterService.GetDisplayValue("Constant", "DummyAdGroupName"), string.Empty);
        }
    }
}
