/*
 * Declares FeedItemStructuredSnippet-typed versions of the IRepository lookups, hiding the untyped
 * ones with new, plus lookup by an id array and expression-based filtering with optional paging.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The FeedItemStructuredSnippet repository.
    /// </summary>
    public interface IFeedItemStructuredSnippetRepository : IRepository
    {
        /// <summary>
        /// With differing return types, one of this and IRepository.FindById must be implemented
        /// explicitly.
        /// </summary>
        new FeedItemStructuredSnippet FindById(long id);

        FeedItemStructuredSnippet[] FindByIds(long[] ids);

        new FeedItemStructuredSnippet FindByEntityId(long entityId);

        new FeedItemStructuredSnippet[] GetAll();

        new FeedItemStructuredSnippet[] Get(int limit, int offset);

        FeedItemStructuredSnippet[] Get(Expression<Func<FeedItemStructuredSnippet, bool>> whereCondition);

        FeedItemStructuredSnippet[] Get(Expression<Func<FeedItemStructuredSnippet, bool>> whereCondition, int limit, int offset);
    }
}
