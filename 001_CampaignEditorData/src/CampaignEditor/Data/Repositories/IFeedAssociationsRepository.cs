/*
 * Replaces the untyped IRepository lookups with FeedAssociations-typed ones, and adds batch id
 * lookup and predicate queries, paged or not.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The FeedAssociations repository.
    /// </summary>
    public interface IFeedAssociationsRepository : IRepository
    {
        new FeedAssociations FindById(long id);

        FeedAssociations[] FindByIds(long[] ids);

        new FeedAssociations FindByEntityId(long entityId);

        new FeedAssociations[] GetAll();

        new FeedAssociations[] Get(int limit, int offset);

        /// <summary>
        /// An expression tree lets an implementation read the predicate's structure, not just
        /// evaluate it.
        /// </summary>
        FeedAssociations[] Get(Expression<Func<FeedAssociations, bool>> whereCondition);

        FeedAssociations[] Get(Expression<Func<FeedAssociations, bool>> whereCondition, int limit, int offset);
    }
}
