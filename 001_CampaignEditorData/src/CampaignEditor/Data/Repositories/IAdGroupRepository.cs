/*
 * Types the IRepository lookups as AdGroup and adds predicate and paging queries over both AdGroup
 * and AdGroupListItem, creation either empty or from sources, two hierarchical views, and a lookup
 * of an ad group's campaign id.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The AdGroup repository.
    /// </summary>
    public interface IAdGroupRepository : IRepository
    {
        new AdGroup FindById(long id);

        AdGroup[] FindByIds(long[] ids);

        new AdGroup FindByEntityId(long entityId);

        new AdGroup[] GetAll();

        new AdGroup[] Get(int limit, int offset);

        AdGroup[] Get(Expression<Func<AdGroup, bool>> whereCondition);

        AdGroup[] Get(Expression<Func<AdGroup, bool>> whereCondition, int limit, int offset);

        AdGroupListItem[] GetAdGroupListItem(int limit, int offset);

        AdGroupListItem[] GetAdGroupListItem(Expression<Func<AdGroupListItem, bool>> whereCondition);

        AdGroupListItem[] GetAdGroupListItem(Expression<Func<AdGroupListItem, bool>> whereCondition, int limit, int offset);

        /// <summary>
        /// Needs both the account id and the campaign id and yields a single long, where Add yields
        /// a sequence.
        /// </summary>
        long AddEmpty(long accountId, long campaignId);

        IEnumerable<long> Add(IEnumerable<AdGroupSource> sources, AdGroupCreateValue value);

        IEnumerable<HierarchicalEntity> GetHierarchical(long campaignId);

        /// <summary>
        /// Unlike the campaign-id overload, this one takes a nullable CampaignType, a search string
        /// and a limit, and returns CampaignAndAdGroup items instead of HierarchicalEntity.
        /// </summary>
        IEnumerable<CampaignAndAdGroup> GetHierarchical(CampaignType? campaignType, string searchCondtion, int limit);

        long GetCampaignId(long adGroupId);
    }
}
