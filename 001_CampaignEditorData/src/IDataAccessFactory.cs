/*
 * Creates a transactional data access for a database, an optional account id and a cancellation
 * token.
 */
using CampaignEditor.Data.Database;
using System.Threading;
using CampaignEditor.SponsoredSearch.Common;

namespace CampaignEditor.Data
{
    public interface IDataAccessFactory
    {
        ITransactionDataAccess CreateDataAccess(DataBases dataBase, long? accountId, CancellationToken cancellationToken);
    }
}
