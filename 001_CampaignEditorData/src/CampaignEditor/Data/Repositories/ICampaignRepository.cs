/*
 * Types the IRepository lookups as Campaign and adds queries over Campaign and CampaignListItem,
 * creation of an empty campaign, campaign lookups driven by an AdGroup predicate, and hierarchical
 * views by campaign type or search text.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The Campaign repository.
    /// </summary>
    public interface ICampaignRepository : IRepository
    {
        new Campaign FindById(long id);

        Campaign[] FindByIds(long[] ids);

        new Campaign FindByEntityId(long entityId);

        new Campaign[] GetAll();

        new Campaign[] Get(int limit, int offset);

        Campaign[] Get(Expression<Func<Campaign, bool>> whereCondition);

        Campaign[] Get(Expression<Func<Campaign, bool>> whereCondition, int limit, int offset);

        CampaignListItem[] GetCampaignListItem(int limit, int offset);

        CampaignListItem[] GetCampaignListItem(Expression<Func<CampaignListItem, bool>> whereCondition);

        CampaignListItem[] GetCampaignListItem(Expression<Func<CampaignListItem, bool>> whereCondition, int limit, int offset);

        /// <summary>
        /// Calling with no argument uses CampaignType.Default.
        /// </summary>
        long AddEmpty(CampaignType campaignType = CampaignType.Default);

        long[] GetHasAdGroupCampaignIds();

        /// <summary>
        /// The predicate here is over AdGroup, not Campaign, yet the results are campaign ids;
        /// GetByAdGroup takes the same kind of predicate but returns Campaign objects.
        /// </summary>
        long[] GetHasAdGroupCampaignIds(Expression<Func<AdGroup, bool>> whereCondition);

        Campaign[] GetByAdGroup(Expression<Func<AdGroup, bool>> whereCondition);

        /// <summary>
        /// The CampaignType is nullable, so callers may pass null.
        /// </summary>
        IEnumerable<HierarchicalEntity> GetHierarchical(CampaignType? campaignType);

        IEnumerable<HierarchicalEntity> GetHierarchical(string searchCondtion);
    }
}
