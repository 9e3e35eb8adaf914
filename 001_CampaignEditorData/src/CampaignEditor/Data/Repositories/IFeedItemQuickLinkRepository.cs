/*
 * Types the IRepository lookups as FeedItemQuickLink through new redeclarations, and adds batch id
 * lookup and predicate queries with an optional limit and offset.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The FeedItemQuickLink repository.
    /// </summary>
    public interface IFeedItemQuickLinkRepository : IRepository
    {
        new FeedItemQuickLink FindById(long id);

        FeedItemQuickLink[] FindByIds(long[] ids);

        new FeedItemQuickLink FindByEntityId(long entityId);

        new FeedItemQuickLink[] GetAll();

        /// <summary>
        /// The arguments run limit first, then offset, as in the filtered overload.
        /// </summary>
        new FeedItemQuickLink[] Get(int limit, int offset);

        FeedItemQuickLink[] Get(Expression<Func<FeedItemQuickLink, bool>> whereCondition);

        FeedItemQuickLink[] Get(Expression<Func<FeedItemQuickLink, bool>> whereCondition, int limit, int offset);
    }
}
