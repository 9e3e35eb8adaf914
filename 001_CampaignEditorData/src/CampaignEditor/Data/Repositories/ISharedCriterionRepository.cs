/*
 * Types the untyped IRepository lookups as SharedCriterion, and adds batch id lookup and predicate
 * filtering with an optional limit and offset.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The SharedCriterion repository.
    /// </summary>
    public interface ISharedCriterionRepository : IRepository
    {
        new SharedCriterion FindById(long id);

        SharedCriterion[] FindByIds(long[] ids);

        new SharedCriterion FindByEntityId(long entityId);

        /// <summary>
        /// Returns a SharedCriterion array, so callers need no cast from IEntity.
        /// </summary>
        new SharedCriterion[] GetAll();

        new SharedCriterion[] Get(int limit, int offset);

        SharedCriterion[] Get(Expression<Func<SharedCriterion, bool>> whereCondition);

        SharedCriterion[] Get(Expression<Func<SharedCriterion, bool>> whereCondition, int limit, int offset);
    }
}
