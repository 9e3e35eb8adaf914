/*
 * Hides the IRepository lookups behind SharedLabel-typed versions, and adds lookup by several ids
 * and expression filtering, paged or whole.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The SharedLabel repository.
    /// </summary>
    public interface ISharedLabelRepository : IRepository
    {
        /// <summary>
        /// FindById and FindByEntityId take separate long keys, and each returns one SharedLabel.
        /// </summary>
        new SharedLabel FindById(long id);

        SharedLabel[] FindByIds(long[] ids);

        new SharedLabel FindByEntityId(long entityId);

        new SharedLabel[] GetAll();

        new SharedLabel[] Get(int limit, int offset);

        SharedLabel[] Get(Expression<Func<SharedLabel, bool>> whereCondition);

        SharedLabel[] Get(Expression<Func<SharedLabel, bool>> whereCondition, int limit, int offset);
    }
}
