/*
 * Types the IRepository lookups as CampaignEntitiesStatus, and adds lookup by an id array and
 * filtering by an expression, paged or not.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The CampaignEntitiesStatus repository.
    /// </summary>
    public interface ICampaignEntitiesStatusRepository : IRepository
    {
        /// <summary>
        /// FindById and FindByEntityId take separate long keys, and each returns one
        /// CampaignEntitiesStatus.
        /// </summary>
        new CampaignEntitiesStatus FindById(long id);

        CampaignEntitiesStatus[] FindByIds(long[] ids);

        new CampaignEntitiesStatus FindByEntityId(long entityId);

        new CampaignEntitiesStatus[] GetAll();

        new CampaignEntitiesStatus[] Get(int limit, int offset);

        CampaignEntitiesStatus[] Get(Expression<Func<CampaignEntitiesStatus, bool>> whereCondition);

        CampaignEntitiesStatus[] Get(Expression<Func<CampaignEntitiesStatus, bool>> whereCondition, int limit, int offset);
    }
}
