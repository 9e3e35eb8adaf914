/*
 * Exercises DataContext, which opens one account database and the shared common database under a
 * single unit of work. The tests show that only committed writes are seen by a new context and
 * that a dropped context or an earlier read does not block a later writer. They also show that the
 * queued interface runs SQL in submission order, handing results or exceptions to callbacks.
 * Finally, they check that the factory rejects an account id that does not fit the database kind.
 */
using System.ComponentModel;
using System.Data.SQLite;
using CampaignEditor.Data;
using CampaignEditor.Data.Database;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Jobs;
using CampaignEditor.SponsoredSearch.Common;
using Dapper;
using Unity;
using Xunit;

namespace CampaignEditor.Tests.Data
{
    public class DataContextTests : DataFolderTests
    {
        /// <summary>
        /// Named parameters use the colon prefix that SQLite accepts; callers supply accountId,
        /// campaignId and campaignName.
        /// </summary>
        const string InsertCampaign = "INSERT INTO CampaignEntities (accountId, campaignId, campaignName) VALUES (:accountId, :campaignId, :campaignName);";

        /// <summary>
        /// Writes one row to each database inside a fresh context, then lets the caller end it; the
        /// Accounts row takes the name's length as its id, so "kept", "rolled back" and "cancelled"
        /// insert ids 4, 11 and 9.
        /// </summary>
        void Work(string name, Action<DataContext> end)
        {
            using var context = new DataContext(AccountId, CancellationToken.None);
            context.Account.Execute(InsertCampaign, new { accountId = AccountId, campaignId = 1, campaignName = name });
            context.Common.Execute("INSERT INTO Accounts (accountId, accountName) VALUES (:accountId, :accountName);", new { accountId = name.Length, accountName = name });
            end(context);
        }

        [Fact]
        public void CommittedWorkOnBothDatabasesIsSeenByANewContextRolledBackOrCancelledWorkIsNot()
        {
            Work("kept", context => context.Commit());
            Work("rolled back", context => context.Rollback());
            Work("cancelled", context => context.Cancel());

            // A fresh context sees only what the first call committed, and both database files
            // exist in the data folder afterwards.
            using var context = new DataContext(AccountId, CancellationToken.None);
            Assert.Equal(new[] { "kept" }, context.Account.QueryAll<string>("SELECT campaignName FROM CampaignEntities;"));
            Assert.Equal(new[] { "kept" }, context.Common.QueryAll<string>("SELECT accountName FROM Accounts;"));
            Assert.True(File.Exists(Path.Combine(Folder, AccountId + ".db")));
            Assert.True(File.Exists(Path.Combine(Folder, "common.db")));
        }

        [Fact]
        public void NeitherAnOpenReadNorADisposedUncommittedContextLocksOutALaterWriter()
        {
            // A read through the repository comes before any writer, so the test fails if that
            // read leaves a lock behind.
            Container.Resolve<IEntityRepositories>().Campaign.GetAll();
            // Disposed without Commit: its insert must not appear, and it must not keep the writer
            // below from committing.
            using (var dropped = new DataContext(AccountId, CancellationToken.None))
            {
                dropped.Account.Execute(InsertCampaign, new { accountId = AccountId, campaignId = 2, campaignName = "dropped" });
            }
            Work("kept", context => context.Commit());

            using var reader = new DataContext(AccountId, CancellationToken.None);
            Assert.Equal(new[] { "kept" }, reader.Account.QueryAll<string>("SELECT campaignName FROM CampaignEntities;"));
        }

        [Fact]
        public void QueuedSqlRunsInOrderAndWaitReturnsWhenItHasRun()
        {
            using var context = new DataContext(AccountId, CancellationToken.None);
            // The same account access cast to its queued interface; each call below takes a
            // callback that receives a JobResult.
            var queue = (IAsyncDataAccess)context.Account;
            JobResult<int> inserted = null, count = null, failed = null;

            queue.Execute(InsertCampaign, new { accountId = AccountId, campaignId = 1, campaignName = "queued" }, result => inserted = result);
            queue.First<int>("SELECT COUNT(*) FROM CampaignEntities;", result => count = result);
            // A failing statement does not stop the queue; its JobResult carries the
            // SQLiteException in place of a result.
            queue.Execute("INSERT INTO NoSuchTable VALUES (1);", result => failed = result);
            queue.Wait();

            Assert.Equal(1, inserted.Result);
            Assert.Equal(1, count.Result);
            Assert.IsType<SQLiteException>(failed.Exception);
            // The raw connection is the one the queued work used, inside the same transaction.
            Assert.Equal(1L, ((IConnectionAccessor)context.Account).UseConnection(connection => connection.ExecuteScalar<long>("SELECT COUNT(*) FROM CampaignEntities;")));
            // The synchronous call on the same access throws the error directly instead of
            // reporting it through a JobResult.
            Assert.Throws<SQLiteException>(() => context.Account.Execute("INSERT INTO NoSuchTable VALUES (1);"));
            // Ends the transaction without keeping the queued insert.
            context.Rollback();
        }

        [Fact]
        public void TheFactoryRefusesAnAccountIdForTheCommonDatabaseAndItsAbsenceForTheAccountDatabase()
        {
            var factory = new DataAccessFactory();

            // Common takes no account id and Account requires one; each misuse throws a different
            // exception type.
            Assert.Throws<ArgumentException>(() => factory.CreateDataAccess(DataBases.Common, AccountId, CancellationToken.None));
            Assert.Throws<InvalidEnumArgumentException>(() => factory.CreateDataAccess(DataBases.Account, null, CancellationToken.None));
        }
    }
}
