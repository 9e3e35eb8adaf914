/*
 * Disposable context holding the Account and Common transactional data access, with Commit,
 * Rollback, Cancel and Close, and a check against a cancellation token.
 */
using System;
using System.Threading;
using CampaignEditor.Data.Database;

namespace CampaignEditor.Data
{
    public interface IDataContext : IDisposable
    {
        long? AccountId { get; }

        ITransactionDataAccess Account { get;}

        ITransactionDataAccess Common { get; }

        bool IsSameCancellationToken(CancellationToken cancellationToken);

        void Commit();

        void Rollback();

        void Cancel();

        void Close();
    }
}
