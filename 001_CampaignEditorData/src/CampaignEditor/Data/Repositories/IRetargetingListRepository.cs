/*
 * Types the IRepository lookups as RetargetingList, and adds batch lookup by an id array and
 * expression filtering, paged or not.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The RetargetingList repository.
    /// </summary>
    public interface IRetargetingListRepository : IRepository
    {
        new RetargetingList FindById(long id);

        RetargetingList[] FindByIds(long[] ids);

        new RetargetingList FindByEntityId(long entityId);

        new RetargetingList[] GetAll();

        new RetargetingList[] Get(int limit, int offset);

        /// <summary>
        /// An expression tree lets an implementation inspect the predicate rather than just run it.
        /// </summary>
        RetargetingList[] Get(Expression<Func<RetargetingList, bool>> whereCondition);

        RetargetingList[] Get(Expression<Func<RetargetingList, bool>> whereCondition, int limit, int offset);
    }
}
