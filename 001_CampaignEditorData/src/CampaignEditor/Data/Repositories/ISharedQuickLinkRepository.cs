/*
 * Types the four IRepository lookups as SharedQuickLink through new, and adds batch lookup by ids
 * and predicate filtering with optional paging.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The SharedQuickLink repository.
    /// </summary>
    public interface ISharedQuickLinkRepository : IRepository
    {
        new SharedQuickLink FindById(long id);

        SharedQuickLink[] FindByIds(long[] ids);

        new SharedQuickLink FindByEntityId(long entityId);

        new SharedQuickLink[] GetAll();

        /// <summary>
        /// The paging arguments run limit first, then offset, as in the filtered overload.
        /// </summary>
        new SharedQuickLink[] Get(int limit, int offset);

        SharedQuickLink[] Get(Expression<Func<SharedQuickLink, bool>> whereCondition);

        SharedQuickLink[] Get(Expression<Func<SharedQuickLink, bool>> whereCondition, int limit, int offset);
    }
}
