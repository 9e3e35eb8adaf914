/*
 * Declares SharedPageFeed-typed forms of the four IRepository lookups through new, plus batch id
 * lookup and predicate queries with an optional limit and offset.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The SharedPageFeed repository.
    /// </summary>
    public interface ISharedPageFeedRepository : IRepository
    {
        new SharedPageFeed FindById(long id);

        SharedPageFeed[] FindByIds(long[] ids);

        new SharedPageFeed FindByEntityId(long entityId);

        new SharedPageFeed[] GetAll();

        new SharedPageFeed[] Get(int limit, int offset);

        /// <summary>
        /// Taking an expression tree lets an implementation inspect the predicate, not only call
        /// it.
        /// </summary>
        SharedPageFeed[] Get(Expression<Func<SharedPageFeed, bool>> whereCondition);

        SharedPageFeed[] Get(Expression<Func<SharedPageFeed, bool>> whereCondition, int limit, int offset);
    }
}
