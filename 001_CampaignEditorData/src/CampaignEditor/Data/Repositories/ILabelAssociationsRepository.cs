/*
 * Redeclares the IRepository lookups so they return LabelAssociations, and adds batch id lookup
 * and expression predicate queries with an optional limit and offset.
 */
using CampaignEditor.Models.Entities;
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// The LabelAssociations repository.
    /// </summary>
    public interface ILabelAssociationsRepository : IRepository
    {
        new LabelAssociations FindById(long id);

        LabelAssociations[] FindByIds(long[] ids);

        new LabelAssociations FindByEntityId(long entityId);

        new LabelAssociations[] GetAll();

        new LabelAssociations[] Get(int limit, int offset);

        /// <summary>
        /// An expression tree lets an implementation inspect the predicate, not only evaluate it.
        /// </summary>
        LabelAssociations[] Get(Expression<Func<LabelAssociations, bool>> whereCondition);

        LabelAssociations[] Get(Expression<Func<LabelAssociations, bool>> whereCondition, int limit, int offset);
    }
}
