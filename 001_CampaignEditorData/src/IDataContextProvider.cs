/*
 * Supplies the current data context on top of IProcessingAccount.
 */
using CampaignEditor.Models;

namespace CampaignEditor.Data
{
    public interface IDataContextProvider :  IProcessingAccount
    {
        IDataContext GetCurrent();
    }
}
