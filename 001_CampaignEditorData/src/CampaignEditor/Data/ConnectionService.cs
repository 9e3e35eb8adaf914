using System;
using CampaignEditor.SponsoredSearch.Common;

namespace CampaignEditor.Data
{
    /// <summary>
    /// The databases of one data folder. Each call gives a new factory, as DataAccessFactory sets
    /// the account id on the one it gets.
    /// </summary>
    public class ConnectionService : IConnectionService
    {
        private readonly string _dataFolder;

        public ConnectionService(string dataFolder)
        {
            _dataFolder = dataFolder;
        }

        public IConnectionFactory GetFactory(DataBases database)
        {
            switch (database)
            {
                case DataBases.Account:
                    return new AccountConnectionFactory(_dataFolder);
                case DataBases.Common:
                    return new CommonConnectionFactory(_dataFolder);
                default:
                    throw new ArgumentOutOfRangeException(nameof(database));
            }
        }
    }
}
