/*
 * Types the four IRepository lookups as AdGroupEntitiesStatus through new, and adds batch id
 * lookup and expression-based filtering, optionally paged.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The AdGroupEntitiesStatus repository.
    /// </summary>
    public interface IAdGroupEntitiesStatusRepository : IRepository
    {
        new AdGroupEntitiesStatus FindById(long id);

        AdGroupEntitiesStatus[] FindByIds(long[] ids);

        new AdGroupEntitiesStatus FindByEntityId(long entityId);

        new AdGroupEntitiesStatus[] GetAll();

        new AdGroupEntitiesStatus[] Get(int limit, int offset);

        /// <summary>
        /// Takes an expression tree rather than a delegate, so an implementation can inspect the
        /// predicate instead of only running it.
        /// </summary>
        AdGroupEntitiesStatus[] Get(Expression<Func<AdGroupEntitiesStatus, bool>> whereCondition);

        AdGroupEntitiesStatus[] Get(Expression<Func<AdGroupEntitiesStatus, bool>> whereCondition, int limit, int offset);
    }
}
