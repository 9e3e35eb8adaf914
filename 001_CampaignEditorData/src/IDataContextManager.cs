/*
 * Returns the data context for a given managed thread id.
 */
namespace CampaignEditor.Data
{
    public interface IDataContextManager
    {
        IDataContext GetByManagedThraedId(int managedThreadId);
    }
}
