/*
 * Redeclares the IRepository lookups to return FeedItemCallout, and adds lookups by an id array
 * and by an expression predicate, with an optional limit and offset.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The FeedItemCallout repository.
    /// </summary>
    public interface IFeedItemCalloutRepository : IRepository
    {
        new FeedItemCallout FindById(long id);

        FeedItemCallout[] FindByIds(long[] ids);

        new FeedItemCallout FindByEntityId(long entityId);

        /// <summary>
        /// Returns the typed array, so callers need no cast from IEntity.
        /// </summary>
        new FeedItemCallout[] GetAll();

        new FeedItemCallout[] Get(int limit, int offset);

        FeedItemCallout[] Get(Expression<Func<FeedItemCallout, bool>> whereCondition);

        FeedItemCallout[] Get(Expression<Func<FeedItemCallout, bool>> whereCondition, int limit, int offset);
    }
}
