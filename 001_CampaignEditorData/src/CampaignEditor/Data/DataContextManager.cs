using System.Collections.Concurrent;
using System.Threading;

namespace CampaignEditor.Data
{
    /// <summary>
    /// One data context of the account per managed thread, opened when the thread first asks.
    /// </summary>
    public class DataContextManager : IDataContextManager
    {
        private readonly long _accountId;
        private readonly ConcurrentDictionary<int, IDataContext> _contexts = new ConcurrentDictionary<int, IDataContext>();

        public DataContextManager(long accountId)
        {
            _accountId = accountId;
        }

        public IDataContext GetByManagedThraedId(int managedThreadId)
        {
            return _contexts.GetOrAdd(managedThreadId, id => new DataContext(_accountId, CancellationToken.None));
        }
    }
}
