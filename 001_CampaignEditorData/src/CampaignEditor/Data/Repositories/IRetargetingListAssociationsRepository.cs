/*
 * Declares RetargetingListAssociations-typed versions of the four IRepository lookups through new,
 * plus lookup by several ids and predicate filtering with an optional limit and offset.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The RetargetingListAssociations repository.
    /// </summary>
    public interface IRetargetingListAssociationsRepository : IRepository
    {
        /// <summary>
        /// Since the return types differ, a class implementing this must implement one of this and
        /// IRepository.FindById explicitly.
        /// </summary>
        new RetargetingListAssociations FindById(long id);

        RetargetingListAssociations[] FindByIds(long[] ids);

        new RetargetingListAssociations FindByEntityId(long entityId);

        new RetargetingListAssociations[] GetAll();

        new RetargetingListAssociations[] Get(int limit, int offset);

        RetargetingListAssociations[] Get(Expression<Func<RetargetingListAssociations, bool>> whereCondition);

        RetargetingListAssociations[] Get(Expression<Func<RetargetingListAssociations, bool>> whereCondition, int limit, int offset);
    }
}
