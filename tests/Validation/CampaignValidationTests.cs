/*
 * Runs ValidationEvaluator on campaigns, with an entity reader from the container. The returned
 * error DTOs are stored through ErrorInformationDao and then read back through the
 * ErrorInformation repository.
 */
using CampaignEditor.Data;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Validation.Dto;
using CampaignEditor.Validation.CheckLogic;
using CampaignEditor.Validation.Dao;
using Unity;
using Xunit;

namespace CampaignEditor.Tests.Validation
{
    public class CampaignValidationTests : DataFolderTests
    {
        /// <summary>
        /// Set once, when the class is first used; every campaign date in these tests is relative
        /// to it.
        /// </summary>
        static readonly DateTime Today = DateTime.Now.Date;

        List<ErrorInformationDto> Validate(Campaign campaign)
        {
            return new ValidationEvaluator().Validate(campaign, Container.Resolve<IEntityReader>());
        }

        /// <summary>
        /// Each use builds a new DAO over the container's current data context.
        /// </summary>
        ErrorInformationDao Dao => new ErrorInformationDao(Container.Resolve<IDataContextProvider>().GetCurrent());

        ErrorInformation[] Rows => Container.Resolve<IEntityRepositories>().ErrorInformation.GetAll();

        [Fact]
        public void AnInvalidCampaignGetsItsErrorRowsAndAValidOneNone()
        {
            // A null name would throw in the stage-2 length check, so this also shows stage 2 is skipped.
            var invalid = new Campaign { Id = 5, AccountId = AccountId, CampaignId = 11, CampaignName = null, StartDate = Today, EndDate = Today.AddDays(-1) };
            var valid = new Campaign { Id = 6, AccountId = AccountId, CampaignId = 12, CampaignName = "Summer sale", StartDate = Today, EndDate = Today.AddDays(30) };

            // The valid campaign's validation result is passed to Add the same way and adds no
            // rows, as the row checks below show.
            Dao.Add(Validate(invalid));
            Dao.Add(Validate(valid));

            // Sorting by column name gives a fixed order for comparing the rows.
            var rows = Rows.OrderBy(r => r.ColName).ToArray();
            Assert.Equal(new[] { ("campaignName", "キャンペーン名が未入力です"), ("startDate", "終了日の範囲が不正です") }, rows.Select(r => (r.ColName, r.ErrorText)));
            // Every row carries the component name, account and CampaignId 11, along with the
            // entity's Id 5 as ComponentRowId.
            Assert.All(rows, r => Assert.Equal(("Campaign", AccountId, (long?)11, 5L), (r.Component, r.AccountId, r.CampaignId, r.ComponentRowId)));
        }

        [Fact]
        public void ALaterOrdinalGroupRunsOnlyWhileTheEarlierOnesFoundNoError()
        {
            // The end date is before today too, but that check sits behind the start-date group.
            var campaign = new Campaign { AccountId = AccountId, CampaignName = "Past", StartDate = Today.AddDays(-3), EndDate = Today.AddDays(-2) };

            // Only the start-date message comes back, so the end-date check never ran.
            Assert.Equal(new[] { "開始日は今日以降の日付を入力してください" }, Validate(campaign).Select(e => e.ErrorText));
        }

        [Fact]
        public void DeleteClearsTheRowsOfThatEntityTypeOnly()
        {
            // Component holds the entity kind's CodeValue, which is what Delete matches on.
            Dao.Add(new[]
            {
                new ErrorInformationDto { Component = EntityInfo.SponsoredSearch.Campaign.CodeValue, AccountId = AccountId, ErrorText = "a" },
                new ErrorInformationDto { Component = EntityInfo.SponsoredSearch.AdGroup.CodeValue, AccountId = AccountId, ErrorText = "b" },
            });

            Dao.Delete(EntityInfo.SponsoredSearch.Campaign);

            // Only the ad group row is left after the campaign rows are deleted.
            Assert.Equal(new[] { "b" }, Rows.Select(r => r.ErrorText));
        }
    }
}
