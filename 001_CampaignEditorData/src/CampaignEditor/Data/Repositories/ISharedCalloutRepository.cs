/*
 * Redeclares the four IRepository lookups with new to return SharedCallout, and adds lookup by an
 * array of ids and expression predicate queries, optionally limited and offset.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The SharedCallout repository.
    /// </summary>
    public interface ISharedCalloutRepository : IRepository
    {
        new SharedCallout FindById(long id);

        SharedCallout[] FindByIds(long[] ids);

        new SharedCallout FindByEntityId(long entityId);

        new SharedCallout[] GetAll();

        /// <summary>
        /// The arguments run limit, then offset.
        /// </summary>
        new SharedCallout[] Get(int limit, int offset);

        SharedCallout[] Get(Expression<Func<SharedCallout, bool>> whereCondition);

        SharedCallout[] Get(Expression<Func<SharedCallout, bool>> whereCondition, int limit, int offset);
    }
}
