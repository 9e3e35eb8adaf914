/*
 * Redeclares the four IRepository lookups with new so they return DayOfTheWeekTimeZone, and adds
 * lookup by an id array and predicate queries with optional paging.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The DayOfTheWeekTimeZone repository.
    /// </summary>
    public interface IDayOfTheWeekTimeZoneRepository : IRepository
    {
        /// <summary>
        /// Because the return types differ, one of this and IRepository.FindById must be
        /// implemented explicitly.
        /// </summary>
        new DayOfTheWeekTimeZone FindById(long id);

        DayOfTheWeekTimeZone[] FindByIds(long[] ids);

        new DayOfTheWeekTimeZone FindByEntityId(long entityId);

        new DayOfTheWeekTimeZone[] GetAll();

        new DayOfTheWeekTimeZone[] Get(int limit, int offset);

        DayOfTheWeekTimeZone[] Get(Expression<Func<DayOfTheWeekTimeZone, bool>> whereCondition);

        DayOfTheWeekTimeZone[] Get(Expression<Func<DayOfTheWeekTimeZone, bool>> whereCondition, int limit, int offset);
    }
}
