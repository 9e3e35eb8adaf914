/*
 * Data access that can also Commit or Rollback its transaction and Close.
 */
namespace CampaignEditor.Data.Database
{
    public interface ITransactionDataAccess : IDataAccess
    {
        void Commit();

        void Rollback();

        void Close();
    }
}
