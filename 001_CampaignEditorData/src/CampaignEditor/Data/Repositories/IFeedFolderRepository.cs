/*
 * Declares FeedFolder-typed forms of the four IRepository lookups, hiding the untyped ones with
 * new, plus lookup by an id array and predicate filtering with optional paging.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The FeedFolder repository.
    /// </summary>
    public interface IFeedFolderRepository : IRepository
    {
        new FeedFolder FindById(long id);

        FeedFolder[] FindByIds(long[] ids);

        new FeedFolder FindByEntityId(long entityId);

        new FeedFolder[] GetAll();

        new FeedFolder[] Get(int limit, int offset);

        FeedFolder[] Get(Expression<Func<FeedFolder, bool>> whereCondition);

        FeedFolder[] Get(Expression<Func<FeedFolder, bool>> whereCondition, int limit, int offset);
    }
}
