/*
 * Redeclares the IRepository lookups to return SharedPhoneNumber, and adds lookup by an id array
 * and expression filtering, paged or not.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The SharedPhoneNumber repository.
    /// </summary>
    public interface ISharedPhoneNumberRepository : IRepository
    {
        /// <summary>
        /// With differing return types, one of this and IRepository.FindById must be implemented
        /// explicitly.
        /// </summary>
        new SharedPhoneNumber FindById(long id);

        SharedPhoneNumber[] FindByIds(long[] ids);

        new SharedPhoneNumber FindByEntityId(long entityId);

        new SharedPhoneNumber[] GetAll();

        new SharedPhoneNumber[] Get(int limit, int offset);

        SharedPhoneNumber[] Get(Expression<Func<SharedPhoneNumber, bool>> whereCondition);

        SharedPhoneNumber[] Get(Expression<Func<SharedPhoneNumber, bool>> whereCondition, int limit, int offset);
    }
}
