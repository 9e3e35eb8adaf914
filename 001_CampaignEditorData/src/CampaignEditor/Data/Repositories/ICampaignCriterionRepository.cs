/*
 * Hides the untyped IRepository lookups with CampaignCriterion versions, adds batch and
 * expression-filtered queries, and adds bulk creation from CampaignCriterionSource items.
 */
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The CampaignCriterion repository.
    /// </summary>
    public interface ICampaignCriterionRepository : IRepository
    {
        new CampaignCriterion FindById(long id);

        CampaignCriterion[] FindByIds(long[] ids);

        new CampaignCriterion FindByEntityId(long entityId);

        new CampaignCriterion[] GetAll();

        new CampaignCriterion[] Get(int limit, int offset);

        CampaignCriterion[] Get(Expression<Func<CampaignCriterion, bool>> whereCondition);

        CampaignCriterion[] Get(Expression<Func<CampaignCriterion, bool>> whereCondition, int limit, int offset);

        /// <summary>
        /// Every source in the call shares the one CampaignCriterionCreateValue; ids come back as a
        /// sequence of long, not as entities.
        /// </summary>
        IEnumerable<long> Add(IEnumerable<CampaignCriterionSource> sources, CampaignCriterionCreateValue value);
    }
}
