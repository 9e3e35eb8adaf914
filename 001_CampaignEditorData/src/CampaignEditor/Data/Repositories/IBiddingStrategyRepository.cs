/*
 * Hides the IRepository lookups with BiddingStrategy-typed versions and adds batch lookup by ids
 * plus predicate filtering, with and without limit and offset.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The BiddingStrategy repository.
    /// </summary>
    public interface IBiddingStrategyRepository : IRepository
    {
        new BiddingStrategy FindById(long id);

        BiddingStrategy[] FindByIds(long[] ids);

        new BiddingStrategy FindByEntityId(long entityId);

        new BiddingStrategy[] GetAll();

        /// <summary>
        /// Here and in the filtered overload, limit comes before offset.
        /// </summary>
        new BiddingStrategy[] Get(int limit, int offset);

        BiddingStrategy[] Get(Expression<Func<BiddingStrategy, bool>> whereCondition);

        BiddingStrategy[] Get(Expression<Func<BiddingStrategy, bool>> whereCondition, int limit, int offset);
    }
}
