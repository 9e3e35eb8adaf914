/*
 * Finds the data context on every GetCurrent call by asking the context manager for the one
 * registered under the holder's managed thread id. The account id, by contrast, is cached from the
 * context seen when it is first read.
 */
using CampaignEditor.Models;
using CampaignEditor.Threading;

namespace CampaignEditor.Data
{
    public class ThreadsDataContextProvider : IDataContextProvider, IProcessingAccount
    {
        private readonly IThreadHolder _holder;
        private long? _accountId;
        
        IDataContextManager _dataContextManager;
        public ThreadsDataContextProvider(IDataContextManager dataContextManager, IThreadHolder holder)
        {
            _holder = holder;
            _dataContextManager = dataContextManager;
        }

        public IDataContext GetCurrent()
        {
            var r = _dataContextManager.GetByManagedThraedId(_holder.ManageThreadId);
            return r;
        }

        /// <summary>
        /// Stores the context's AccountId on first read. If that value is null, nothing is kept, so
        /// the next read asks the context again, and until then the null reads as 0.
        /// </summary>
        public long AccountId => _accountId ?? (_accountId = GetCurrent().AccountId).GetValueOrDefault();

        public long GetValidAccountId()
        {
            var accountId = AccountId;

            // Zero means no account is set, so callers that need one get an
            // InvalidOperationException.
            if (accountId == 0)
            {
                throw new System.InvalidOperationException();
            }

            return accountId;
        }
    }
}
