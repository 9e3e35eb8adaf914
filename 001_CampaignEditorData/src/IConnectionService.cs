/*
 * Looks up the connection factory for a given DataBases value.
 */
using CampaignEditor.SponsoredSearch.Common;

namespace CampaignEditor.Data
{
    public interface IConnectionService
    {
        IConnectionFactory GetFactory(DataBases database);
    }
}
