/*
 * Narrows the untyped IRepository lookups to Account through new redeclarations, and adds batch id
 * lookup, predicate queries with optional paging, and a hierarchy view built from an account id.
 */
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The Account repository.
    /// </summary>
    public interface IAccountRepository : IRepository
    {
        /// <summary>
        /// Since the return types differ, a class implementing this must implement one of this and
        /// IRepository.FindById explicitly.
        /// </summary>
        new Account FindById(long id);

        Account[] FindByIds(long[] ids);

        new Account FindByEntityId(long entityId);

        new Account[] GetAll();

        new Account[] Get(int limit, int offset);

        Account[] Get(Expression<Func<Account, bool>> whereCondition);

        Account[] Get(Expression<Func<Account, bool>> whereCondition, int limit, int offset);

        HierarchicalEntity GetHierarchical(long accountId);
    }
}
