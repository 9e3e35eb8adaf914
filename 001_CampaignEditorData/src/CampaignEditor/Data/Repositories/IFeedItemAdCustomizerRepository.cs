/*
 * Gives FeedItemAdCustomizer-typed versions of the IRepository lookups through new, and adds batch
 * lookup and expression-filtered queries, optionally paged.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The FeedItemAdCustomizer repository.
    /// </summary>
    public interface IFeedItemAdCustomizerRepository : IRepository
    {
        /// <summary>
        /// A class implementing this must still provide IRepository's IEntity-returning FindById
        /// separately, so one of the two must be implemented explicitly.
        /// </summary>
        new FeedItemAdCustomizer FindById(long id);

        FeedItemAdCustomizer[] FindByIds(long[] ids);

        new FeedItemAdCustomizer FindByEntityId(long entityId);

        new FeedItemAdCustomizer[] GetAll();

        new FeedItemAdCustomizer[] Get(int limit, int offset);

        FeedItemAdCustomizer[] Get(Expression<Func<FeedItemAdCustomizer, bool>> whereCondition);

        FeedItemAdCustomizer[] Get(Expression<Func<FeedItemAdCustomizer, bool>> whereCondition, int limit, int offset);
    }
}
