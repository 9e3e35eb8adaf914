/*
 * Hides the untyped IRepository lookups behind PageFeedTarget-typed ones, and adds lookup by an id
 * array and filtering by an expression predicate, paged or whole.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The PageFeedTarget repository.
    /// </summary>
    public interface IPageFeedTargetRepository : IRepository
    {
        new PageFeedTarget FindById(long id);

        PageFeedTarget[] FindByIds(long[] ids);

        new PageFeedTarget FindByEntityId(long entityId);

        /// <summary>
        /// Returns a PageFeedTarget array, so callers need no cast from IEntity.
        /// </summary>
        new PageFeedTarget[] GetAll();

        new PageFeedTarget[] Get(int limit, int offset);

        PageFeedTarget[] Get(Expression<Func<PageFeedTarget, bool>> whereCondition);

        PageFeedTarget[] Get(Expression<Func<PageFeedTarget, bool>> whereCondition, int limit, int offset);
    }
}
