/*
 * Hides the four IRepository lookups with FeedItemPhoneNumber-typed ones, and adds lookup by an
 * array of ids and expression filtering, paged or whole.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The FeedItemPhoneNumber repository.
    /// </summary>
    public interface IFeedItemPhoneNumberRepository : IRepository
    {
        new FeedItemPhoneNumber FindById(long id);

        FeedItemPhoneNumber[] FindByIds(long[] ids);

        new FeedItemPhoneNumber FindByEntityId(long entityId);

        new FeedItemPhoneNumber[] GetAll();

        new FeedItemPhoneNumber[] Get(int limit, int offset);

        /// <summary>
        /// Taking an expression tree lets an implementation inspect the predicate instead of only
        /// running it.
        /// </summary>
        FeedItemPhoneNumber[] Get(Expression<Func<FeedItemPhoneNumber, bool>> whereCondition);

        FeedItemPhoneNumber[] Get(Expression<Func<FeedItemPhoneNumber, bool>> whereCondition, int limit, int offset);
    }
}
