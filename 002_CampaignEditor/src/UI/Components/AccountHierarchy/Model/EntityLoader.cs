/*
 * Static entry points through which the account hierarchy reads accounts, campaigns and ad groups
 * from ApplicationService.Entity. Each method forwards its arguments to the matching repository
 * and returns the result unchanged, with no caching or filtering of its own.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Dto;
using IAccount = CampaignEditor.Models.IAccount;

namespace CampaignEditor.UI.Components.AccountHierarchy.Model
{
    internal class EntityLoader
    {
        /// <summary>
        /// アカウント情報を抽出する。
        /// </summary>
        /// <returns>
        /// アカウント情報
        /// </returns>
        public static HierarchicalEntity GetAccount()
        {
            // The account ID is read from the editor at call time, so the result follows whichever
            // account is current.
            return ApplicationService.Entity.Account.GetHierarchical(ApplicationService.Editor.CurrentAccountId);
        }

        /// <summary>
        /// キャンペーンを取得する。
        /// </summary>
        /// <param name="campaignType">キャンペーン種別</param>
        /// <returns>キャンペーン情報</returns>
        public static IEnumerable<HierarchicalEntity> GetCampaigns(CampaignType? campaignType)
        {
            // A null campaignType is passed straight to the repository.
            return ApplicationService.Entity.Campaign.GetHierarchical(campaignType);
        }

        public static IEnumerable<HierarchicalEntity> GetCampaigns(string searchCondtion)
        {
            // Overload taking a search condition string instead of a campaign type.
            return ApplicationService.Entity.Campaign.GetHierarchical(searchCondtion);
        }

        /// <summary>
        /// 広告グループを取得する。
        /// </summary>
        /// <param name="campaignId">キャンペーンID</param>
        /// <returns>広告グループ情報</returns>
        public static IEnumerable<HierarchicalEntity> GetAdGroups(long campaignId)
        {
            return ApplicationService.Entity.AdGroup.GetHierarchical(campaignId);
        }

        public static IEnumerable<CampaignAndAdGroup> GetCampaiginAndAdGroups(CampaignType? campaignType, string searchCondtion, int limit)
        {
            // Type, search text and limit all go to the ad group repository, which returns
            // campaign and ad group pairs.
            return ApplicationService.Entity.AdGroup.GetHierarchical(campaignType, searchCondtion, limit);
        }

        public static long? GetAdGroupCampaignId(long adGroupId)
        {
            // The nullable campaign ID is returned exactly as the repository gives it.
            return ApplicationService.Entity.AdGroup.GetCampaignId(adGroupId);
        }
    }
}
