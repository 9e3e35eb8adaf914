/*
 * Types the four IRepository lookups as GeoTarget by hiding them with new, and adds lookup by
 * several ids and predicate filtering, paged or not.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The GeoTarget repository.
    /// </summary>
    public interface IGeoTargetRepository : IRepository
    {
        new GeoTarget FindById(long id);

        GeoTarget[] FindByIds(long[] ids);

        new GeoTarget FindByEntityId(long entityId);

        new GeoTarget[] GetAll();

        new GeoTarget[] Get(int limit, int offset);

        GeoTarget[] Get(Expression<Func<GeoTarget, bool>> whereCondition);

        GeoTarget[] Get(Expression<Func<GeoTarget, bool>> whereCondition, int limit, int offset);
    }
}
