/*
 * Types the IRepository lookups as AdGroupCriterion by hiding them with new, and adds id-batch
 * lookup, predicate queries with optional paging, and bulk creation.
 */
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The AdGroupCriterion repository.
    /// </summary>
    public interface IAdGroupCriterionRepository : IRepository
    {
        new AdGroupCriterion FindById(long id);

        AdGroupCriterion[] FindByIds(long[] ids);

        new AdGroupCriterion FindByEntityId(long entityId);

        new AdGroupCriterion[] GetAll();

        new AdGroupCriterion[] Get(int limit, int offset);

        AdGroupCriterion[] Get(Expression<Func<AdGroupCriterion, bool>> whereCondition);

        AdGroupCriterion[] Get(Expression<Func<AdGroupCriterion, bool>> whereCondition, int limit, int offset);

        /// <summary>
        /// One AdGroupCriterionCreateValue accompanies every AdGroupCriterionSource in the call;
        /// the result is a sequence of long ids rather than entities.
        /// </summary>
        IEnumerable<long> Add(IEnumerable<AdGroupCriterionSource> sources, AdGroupCriterionCreateValue value);
    }
}
