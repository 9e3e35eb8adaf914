/*
 * Types the IRepository lookups as AdGroupAd through new, adds id-batch and predicate queries, and
 * adds creation from sources.
 */
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The AdGroupAd repository.
    /// </summary>
    public interface IAdGroupAdRepository : IRepository
    {
        new AdGroupAd FindById(long id);

        AdGroupAd[] FindByIds(long[] ids);

        new AdGroupAd FindByEntityId(long entityId);

        new AdGroupAd[] GetAll();

        new AdGroupAd[] Get(int limit, int offset);

        AdGroupAd[] Get(Expression<Func<AdGroupAd, bool>> whereCondition);

        AdGroupAd[] Get(Expression<Func<AdGroupAd, bool>> whereCondition, int limit, int offset);

        /// <summary>
        /// Builds entities from many AdGroupAdSource items and a single AdGroupAdCreateValue for
        /// the whole call, and hands back their ids as a sequence.
        /// </summary>
        IEnumerable<long> Add(IEnumerable<AdGroupAdSource> sources, AdGroupAdCreateValue value);
    }
}
