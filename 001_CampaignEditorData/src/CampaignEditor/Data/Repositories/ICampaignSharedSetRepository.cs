/*
 * Redeclares the IRepository lookups with new so they return CampaignSharedSet, and adds retrieval
 * by several ids and by an expression predicate, paged or whole.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The CampaignSharedSet repository.
    /// </summary>
    public interface ICampaignSharedSetRepository : IRepository
    {
        new CampaignSharedSet FindById(long id);

        CampaignSharedSet[] FindByIds(long[] ids);

        new CampaignSharedSet FindByEntityId(long entityId);

        /// <summary>
        /// Returns a CampaignSharedSet array, so callers need no cast from IEntity.
        /// </summary>
        new CampaignSharedSet[] GetAll();

        new CampaignSharedSet[] Get(int limit, int offset);

        CampaignSharedSet[] Get(Expression<Func<CampaignSharedSet, bool>> whereCondition);

        CampaignSharedSet[] Get(Expression<Func<CampaignSharedSet, bool>> whereCondition, int limit, int offset);
    }
}
