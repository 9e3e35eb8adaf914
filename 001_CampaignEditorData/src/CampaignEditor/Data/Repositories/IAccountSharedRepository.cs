/*
 * Gives AccountShared-typed versions of the four IRepository lookups by hiding them with new, then
 * adds lookup by an array of ids and filtering by an expression predicate, with or without paging.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The AccountShared repository.
    /// </summary>
    public interface IAccountSharedRepository : IRepository
    {
        new AccountShared FindById(long id);

        AccountShared[] FindByIds(long[] ids);

        new AccountShared FindByEntityId(long entityId);

        new AccountShared[] GetAll();

        new AccountShared[] Get(int limit, int offset);

        AccountShared[] Get(Expression<Func<AccountShared, bool>> whereCondition);

        AccountShared[] Get(Expression<Func<AccountShared, bool>> whereCondition, int limit, int offset);
    }
}
