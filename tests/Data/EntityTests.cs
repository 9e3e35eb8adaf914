/*
 * Runs the entity data layer against a real account database built by the data-folder composition.
 * Writer commands insert, update and delete a campaign, and the reader confirms each change,
 * including the shape that tells unchanged rows from modified ones. Further tests cover the
 * refusal to update a read-only property, counts and id or key lists under a condition, and the
 * undo and redo tables kept by the history writer. The last test checks the default names proposed
 * for a new campaign or ad group.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Helpers;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using Unity;
using Xunit;

namespace CampaignEditor.Tests.Data
{
    public class EntityTests : DataFolderTests
    {
        /// <summary>
        /// The campaign entity type targeted by every command and reader call in these tests.
        /// </summary>
        static readonly CampaignEditor.SponsoredSearch.CampaignEntityType Kind = CampaignEditor.EntityInfo.SponsoredSearch.Campaign;

        /// <summary>
        /// Account access of the context current in the container, so raw SQL here sees what the
        /// store and writer wrote.
        /// </summary>
        IDataAccess Account => Container.Resolve<IDataContextProvider>().GetCurrent().Account;

        /// <summary>
        /// Fills every field the first test reads back, so a column that fails to round-trip shows
        /// up as a mismatch.
        /// </summary>
        static Campaign NewCampaign(long campaignId, string name)
        {
            return new Campaign { AccountId = AccountId, CampaignId = campaignId, CampaignName = name, CampaignType = CampaignType.MobileApp, StartDate = new DateTime(2024, 4, 1, 9, 30, 0), Amount = 1500m, OptInBool = true };
        }

        [Fact]
        public void ACampaignInsertedUpdatedAndDeletedThroughTheWriterReadsBackThroughTheReader()
        {
            var writer = Container.Resolve<IEntityWriter>();
            var reader = Container.Resolve<IEntityReader>();

            var added = writer.Insert(new InsertCommand(new[] { NewCampaign(10, "Spring") }, Kind)).Single();
            var read = (Campaign)reader.SingleById(Kind, added.Id);
            // A freshly inserted row reads back with each value set by NewCampaign and the shape
            // Unchanged; its EntityId is the campaignId 10 given to it.
            Assert.Equal((10L, "Spring", (CampaignType?)CampaignType.MobileApp, new DateTime(2024, 4, 1, 9, 30, 0), 1500m, true, EntityShape.Unchanged),
                (added.EntityId, read.CampaignName, read.CampaignType, read.StartDate.Value, read.Amount.Value, read.OptInBool.Value, read.Shape));

            var updated = writer.Update(new UpdateCommand(Kind, Condition.CreateFromId(added.Id),
                new Dictionary<EntityPropertyInfo, object> { { Kind.CampaignName, "Summer" }, { Kind.CampaignType, CampaignType.Das } })).Single();
            Assert.Equal(added.Id, updated.Id);
            // After the update the row is found again by entity id 10, and its shape now reads
            // Modified.
            read = (Campaign)reader.GetByEntityId(Kind, 10).Single();
            Assert.Equal(("Summer", (CampaignType?)CampaignType.Das, EntityShape.Modified), (read.CampaignName, read.CampaignType, read.Shape));

            // Delete returns no entities, and the count afterwards is zero.
            Assert.Empty(writer.Delete(new DeleteCommand(Kind, Condition.CreateFromEntityId(10))));
            Assert.Equal(0, reader.Count(Kind));
        }

        [Fact]
        public void TheWriterRefusesToUpdateAReadOnlyProperty()
        {
            var writer = Container.Resolve<IEntityWriter>();

            // The property check fails even with a null condition, and the exception message
            // starts with the offending property's name.
            var error = Assert.Throws<ArgumentException>(() => writer.Update(new UpdateCommand(Kind, null,
                new Dictionary<EntityPropertyInfo, object> { { Kind.BiddingStrategyName, "Target CPA" } })));
            Assert.StartsWith("BiddingStrategyName", error.Message);
        }

        [Fact]
        public void TheReaderCountsAndListsIdsAndKeysUnderAFilter()
        {
            var store = Container.Resolve<EntityStore>();
            var reader = Container.Resolve<IEntityReader>();
            var adGroupType = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup;

            // The returned ids come back in insert order, which the name check below relies on.
            var ids = store.Add(new[] { NewCampaign(10, "Spring"), NewCampaign(20, "Summer") }, Kind).ToArray();
            store.Add(new AdGroup { AccountId = AccountId, CampaignId = 10, AdGroupId = 101, AdGroupName = "Shoes" });

            Assert.Equal(new[] { "Spring", "Summer" }, ids.Select(id => ((Campaign)reader.SingleById(Kind, id)).CampaignName));
            Assert.Equal(2, reader.Count(Kind));
            Assert.Equal(1, reader.Count(Kind, Condition.CreateFromEntityId(20)));
            // A null condition lists the entity ids of every campaign.
            Assert.Equal(new long[] { 10, 20 }, reader.GetEntityIdList(Kind, null));
            var key = reader.GetEntityKeyList(adGroupType, Condition.CreateFromEntityId(101)).Single();
            // The ad group's key carries its campaign and ad group ids, and the ad id is null.
            Assert.Equal((10L, 101L, (long?)null), (key.CampaignId.Value, key.AdGroupId.Value, key.AdId));
        }

        [Fact]
        public void HistoryWriterCopiesTheStoredRowIntoUndoAndClearsRedo()
        {
            var store = Container.Resolve<EntityStore>();
            var reader = Container.Resolve<IEntityReader>();
            var campaign = (Campaign)reader.SingleById(Kind, store.Add(NewCampaign(10, "Spring")));
            // Seeds a redo row so the test can see SetHistory clear it.
            Account.Execute("INSERT INTO CampaignEntitiesRedo (accountId, campaignId, campaignName) VALUES (:accountId, 10, 'Redo');", new { accountId = AccountId });

            Container.Resolve<IHistoryWriter>().SetHistory(campaign);

            Assert.Equal(new[] { "Spring" }, Account.QueryAll<string>("SELECT campaignName FROM CampaignEntitiesUndo WHERE campaignId = 10;"));
            Assert.Equal(0, Account.First<int>("SELECT COUNT(*) FROM CampaignEntitiesRedo;"));
        }

        [Fact]
        public void TheDummyCampaignNameTakesTheSmallestFreeNumber()
        {
            var store = Container.Resolve<EntityStore>();
            // With 1, 2 and 4 taken and Campaign03 not taking number 3, the smallest free number
            // is 3.
            store.Add(new[] { NewCampaign(1, "Campaign1"), NewCampaign(2, "Campaign2"), NewCampaign(4, "Campaign4"), NewCampaign(5, "Campaign03") }, Kind).ToArray();

            Assert.Equal("Campaign3", CampaignDataHelper.GetDummyCampaignName(Account, new CodeMasterService()));
            // With no ad group stored, the helper returns the bare name AdGroup with no number.
            Assert.Equal("AdGroup", AdGroupDataHelper.GetDummyName(Account, new CodeMasterService()));
        }
    }
}
